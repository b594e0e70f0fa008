/*
 * Holds login form state for WPF data binding: an id, a password, an email, a remember-password
 * flag and image paths. Email, Pw, Avatar and PicPath announce changes through PropertyChanged,
 * which bindings listen to, while Id, LogoPicPath and RememberPW change silently. Pic and LogoPic
 * are computed from their path fields on each read, so every read builds a new BitmapImage.
 */
using System;
using GalaSoft.MvvmLight;
using System.Windows;
using System.Windows.Media.Imaging;
using System.ComponentModel;

namespace CYVATEC.DrabeNor.WPF.Model
{
    public class LoginInfo2 : INotifyPropertyChanged
    {
        public const string EmailPropertyName = "Email";
        public const string PwPropertyName = "Pw";

        private string _id;
        public string Id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }


        private string _pw;
        public string Pw
        {
            get
            {
                return _pw;
            }

            set
            {
                // An equal value returns early, so assigning the same password again raises no
                // event.
                if (_pw == value)
                {
                    return;
                }
                var oldValue = _pw;
                _pw = value;
                RaisePropertyChanged(PwPropertyName);
            }
        }

        private string _email;
        public string Email
        {
            get
            {
                return _email;
            }

            set
            {
                // As with Pw, an unchanged email raises no event.
                if (_email == value)
                {
                    return;
                }
                var oldValue = _email;
                _email = value;
                RaisePropertyChanged(EmailPropertyName);
            }
        }

        private string _avatar;

        public string Avatar
        {
            get
            {
                // A null or empty avatar is replaced by the visitor image path and stored, so
                // later reads return that path directly.
                if (String.IsNullOrEmpty(_avatar))
                    _avatar = "/images/avatar_simple_visitor.png";
                return _avatar;
            }
            set
            {
                _avatar = value;
                RaisePropertyChanged("Avatar");
            }
        }

        private string _picPath;

        public string PicPath
        {
            get
            {
                return _picPath;
            }
            set
            {
                _picPath = value;
                // Raises for Pic rather than PicPath, so bindings on the derived image reload from
                // the new path.
                RaisePropertyChanged("Pic");
            }
        }

        public System.Windows.Media.ImageSource Pic
        {
            get
            {
                // Expects _picPath to hold a URI string, since unlike LogoPic there is no empty
                // check before building the Uri.
                return new BitmapImage(new System.Uri(_picPath));
            }
        }

        private string _logoPicPath;
        public string LogoPicPath
        {
            get
            {
                return _logoPicPath;
            }
            set
            {
                _logoPicPath = value;
            }
        }

        public System.Windows.Media.ImageSource LogoPic
        {
            get
            {
                // A null, empty or whitespace path yields null, which leaves a bound image blank.
                if (!string.IsNullOrWhiteSpace(_logoPicPath))
                {
                    return new BitmapImage(new System.Uri(_logoPicPath));
                }
                return null;
            }
        }

        public bool RememberPW { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        internal virtual void RaisePropertyChanged(string propertyName)
        {
            // The event is null when nothing is subscribed, so the check skips the call then.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
