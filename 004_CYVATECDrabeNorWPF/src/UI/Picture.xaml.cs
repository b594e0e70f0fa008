/*
 * A dialog that gathers the job options and hands the job to the owner window. The options are
 * convert only or convert and translate, the output format, mail or no mail, and a download
 * folder. The radio button handlers record each choice in _rb. Submit reads _rb, then starts a
 * background task that uploads each file, names and creates a project, and passes it to
 * sesameOpen2.FlowProgress; the dialog closes straight after the task starts. Failures are
 * reported through the Dispatcher, which also calls ResetProgressUI.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Shapes;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.WPF.Lib;
using System.Globalization;
using CYVATEC.DrabeNor.WPF.ViewModel;
using CYVATEC.DrabeNor.MsgBox;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// Picture.xaml 的交互逻辑
    /// </summary>
    public partial class Picture : Window
    {
        /// <summary>
        /// Owner state shared with this dialog: the download history list, the language codes, the
        /// restore mode and the progress UI.
        /// </summary>
        sesameOpen2 _sesameOpen2;
        List<ParasUploadFile> _parasUploadFileList;
        /// <summary>
        /// Choice values keyed by option group. ChangeWay is 1 for convert only and 2 for convert
        /// and translate; ChangeTo is 1 for TXT, 3 for DOCX and 7 for PDF; NeedMail is 1 for mail
        /// and 2 for no mail. Submit and CreateProject index this dictionary directly, so all three
        /// keys must be set before Submit or it throws.
        /// </summary>
        private Dictionary<string, int> _rb = new Dictionary<string, int>();

        /// <summary>
        /// Set only when the user answers Yes to the bilingual prompt; CreateProject then passes
        /// _RestoreMode instead of 0.
        /// </summary>
        private bool _downDoubleLan = false;

        public Picture(sesameOpen2 sesameOpen, List<ParasUploadFile> parasUploadFileList)
        {
            InitializeComponent();

            _sesameOpen2 = sesameOpen;

            _parasUploadFileList = parasUploadFileList;

            // Seeding the desktop folder keeps the history non-empty, so selecting index 0 just
            // below is valid.
            if (_sesameOpen2._downAddress.Count == 0)
            {
                _sesameOpen2._downAddress.Add(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            }
            CB_DownLoadHistory.ItemsSource = _sesameOpen2._downAddress;
            CB_DownLoadHistory.SelectedIndex = 0;
            // Default choices, one per group, so that each _rb key has a value before the user
            // changes anything.
            rb_Change.IsChecked = true;
            rb_DOCX.IsChecked = true;
            rb_Mail.IsChecked = true;
        }

        private void btn_CheckAddress_Click(object sender, RoutedEventArgs e)
        {
            FolderBrowserDialog dlg=new FolderBrowserDialog();
            dlg.Description = Resource.Translate.PleaseSelect;

            // The folder browser opens at the currently selected history entry, if there is one.
            if (CB_DownLoadHistory.SelectedIndex != -1)
            {
                string selectPath = CB_DownLoadHistory.SelectedValue.ToString();
                dlg.SelectedPath = selectPath;
            }

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string path = dlg.SelectedPath;
                // Moves the chosen path to the front without duplicating it: picking D:\B from
                // [C:\A, D:\B] gives [D:\B, C:\A].
                _sesameOpen2._downAddress.Remove(path);
                _sesameOpen2._downAddress.Insert(0, path);

                // Assigning null first makes the combo box re-read the list; setting the same
                // reference again would not refresh it.
                CB_DownLoadHistory.ItemsSource = null;
                CB_DownLoadHistory.ItemsSource = _sesameOpen2._downAddress;
                CB_DownLoadHistory.SelectedIndex = 0;
            }
        }

        private void Btn_Submit_Click(object sender, RoutedEventArgs e)
        {
            bool sendMail = _rb["NeedMail"].Equals(1);
            bool onlyConvert = _rb["ChangeWay"].Equals(1);
            string address = string.Empty;

            // Only convert-only jobs need a local download folder; for translate jobs the address
            // stays empty.
            if (onlyConvert)
            {
                if (CB_DownLoadHistory.SelectedValue == null || string.IsNullOrEmpty(CB_DownLoadHistory.SelectedValue.ToString()))
                {
                    MsgBox.MessageBox.Show(Owner, Resource.Translate.DownloadPathEmpty, Resource.Translate.Error_t, MessageBoxButton.OK,
                        UtiLang.Util.LangUtils.AdaptBackLangCode( CultureInfo.CurrentCulture.Name));
                    return;
                }
                address = CB_DownLoadHistory.SelectedValue.ToString();
            }
            else
            {
                // Cleared on each submit so a Yes from an earlier submit does not carry over.
                _downDoubleLan = false;
                if (_sesameOpen2._boolbil)
                {
                    var result = MsgBox.MessageBox.Show(Owner, Resource.Translate.IsTrueTwos, Resource.Translate.Tips_t, MessageBoxButton.YesNo,
                        UtiLang.Util.LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
                    _downDoubleLan = result.Equals(MessageBoxResult.Yes);
                }
            }

            // The upload and project work runs off the UI thread, so the message boxes and
            // ResetProgressUI calls inside it go through Dispatcher.BeginInvoke.
            Task task = new Task(() =>
            {
                List<string> fileIds = new List<string>();
                try
                {
                    // An exception stops the remaining uploads, but the ids collected before it
                    // are still used to create the project.
                    foreach (var fileModel in _parasUploadFileList)
                    {
                        string fid =SpellAPIAndSqlMethods.UploadFile(fileModel);
                        if (!string.IsNullOrEmpty(fid)) fileIds.Add(fid);
                    }
                }
                catch (Exception ex)
                {
                    ViewModelGlobal.WriteLog("Upload File:" + ex.Message);
                }
                if (fileIds.Count > 0)
                {
                    string projectName = string.Empty;
                    var date = DateTime.Now.Date;
                    var dic = new Dictionary<string, object>();
                    dic["CreateDate"] = date.ToString();
                    try
                    {
                        // The project is named from the stored count plus one: with a count of 4,
                        // the name is the date as yyyyMMdd, then MyFile_t, then 5. The number is
                        // left off only when count + 1 is not positive.
                        int projectNum = SpellAPIAndSqlMethods.GetProjectCount() + 1;
                        if (projectNum > 0)
                        {
                            projectName = date.ToString("yyyyMMdd") + Resource.Translate.MyFile_t + projectNum;
                        }
                        else projectName = date.ToString("yyyyMMdd") + Resource.Translate.MyFile_t;

                        string fId;
                        string serviceCode = string.Empty;
                        // fId comes back from project creation and is passed on to FlowProgress
                        // along with the download address.
                        var createInfo = CreateProject(fileIds, projectName, sendMail, onlyConvert, out fId, ref serviceCode);

                        if (!string.IsNullOrEmpty(createInfo.Project.Id))
                        {
                            // The stored project count is advanced only after the project is
                            // created; if that update fails, it is only logged and the flow
                            // continues.
                            if (!SpellAPIAndSqlMethods.UpdateProjectCount())
                                ViewModelGlobal.WriteLog(string.Format(Resource.Translate.UpdateProjectFailure + ":{0}", projectNum));

                            _sesameOpen2.FlowProgress(createInfo, fId, address);
                        }
                        else
                        {
                            Dispatcher.BeginInvoke(new Action(() =>
                            {
                                MsgBox.MessageBox.Show(Resource.Translate.TranslationProjectFailure, Resource.Translate.Error_t, MessageBoxButton.OK,
                                    UtiLang.Util.LangUtils.AdaptBackLangCode( CultureInfo.CurrentCulture.Name));
                                _sesameOpen2.ResetProgressUI();
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        ViewModelGlobal.WriteLog(string.Format("Create Project Error:Message->{0},Path->{1}", ex.Message, ex.StackTrace));
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            MsgBox.MessageBox.Show(Owner, Resource.Translate.TranslationProjectFailure, Resource.Translate.Error_t, MessageBoxButton.OK,
                                UtiLang.Util.LangUtils.AdaptBackLangCode( CultureInfo.CurrentCulture.Name));
                            _sesameOpen2.ResetProgressUI();
                        }));
                    }
                }
                else
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        MsgBox.MessageBox.Show(Owner, Resource.Translate.FileUploadFailed, Resource.Translate.Error_t, MessageBoxButton.OK,
                            UtiLang.Util.LangUtils.AdaptBackLangCode( CultureInfo.CurrentCulture.Name));
                        _sesameOpen2.ResetProgressUI();
                    }));
                }
            });

            // The dialog closes as soon as the task starts; the task keeps working with this
            // instance's fields after Close.
            task.Start();
            this.Close();
        }

        /// <summary>
        /// Create Project
        /// </summary>
        private Result_ProjectInfo CreateProject(List<string> fileIdList, string projectName, bool sendEmail, bool onlyConvert, out string fId, ref string serviceCode)
        {
            // The recipient list is sent only when mail was chosen and the fetched settings have
            // IsSendEmail set and a non-null SendEmails. Otherwise the project is created with no
            // recipients and the mail flag false.
            TB_Email email = new TB_Email();
            if (sendEmail)
            {
                email = SpellAPIAndSqlMethods.GetEmailInfoNew();
                if (email != null && email.IsSendEmail && email.SendEmails != null)
                {
                    return SpellAPIAndSqlMethods.CreateNewProject(projectName, _sesameOpen2._srcLangCode, _sesameOpen2._tgtLangCode, fileIdList,
                        email.SendEmails, sendEmail, onlyConvert, out fId, _downDoubleLan ? _sesameOpen2._RestoreMode : 0, ref serviceCode, _rb["ChangeTo"]);
                }
            }
            return SpellAPIAndSqlMethods.CreateNewProject(projectName, _sesameOpen2._srcLangCode, _sesameOpen2._tgtLangCode, fileIdList, null, false, onlyConvert,
                out fId, _downDoubleLan ? _sesameOpen2._RestoreMode : 0, ref serviceCode, _rb["ChangeTo"]);
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel returns the owner's progress UI to its idle state before closing.
            _sesameOpen2.ResetProgressUI();
            this.Close();
        }

        private void rb_Change_Checked(object sender, RoutedEventArgs e)
        {
            _rb["ChangeWay"] = 1;
            // Convert only collapses row 2 and sizes row 3 to its content, and offers PDF; convert
            // and translate swaps the two rows.
            grid.RowDefinitions[2].Height = new GridLength(0, GridUnitType.Star);
            grid.RowDefinitions[3].Height = new GridLength(1, GridUnitType.Auto);
            rb_PDF.Visibility = Visibility.Visible;
        }

        private void rb_changeAndTranslage_Checked(object sender, RoutedEventArgs e)
        {
            _rb["ChangeWay"] = 2;
            grid.RowDefinitions[2].Height = new GridLength(1, GridUnitType.Auto);
            grid.RowDefinitions[3].Height = new GridLength(0, GridUnitType.Star);
            rb_PDF.Visibility = Visibility.Hidden;
            //PDF不支持
            if (rb_PDF.IsChecked == true)
                rb_DOCX.IsChecked = true;
        }

        private void rb_DOCX_Checked(object sender, RoutedEventArgs e)
        {
            _rb["ChangeTo"] = 3;
        }

        private void rb_TXT_Checked(object sender, RoutedEventArgs e)
        {
            _rb["ChangeTo"] = 1;
        }

        private void rb_PDF_Checked(object sender, RoutedEventArgs e)
        {
            _rb["ChangeTo"] = 7;
        }

        private void rb_Mail_Checked(object sender, RoutedEventArgs e)
        {
            _rb["NeedMail"] = 1;
        }

        private void rb_NoMail_Checked(object sender, RoutedEventArgs e)
        {
            _rb["NeedMail"] = 2;
        }
    }
}
