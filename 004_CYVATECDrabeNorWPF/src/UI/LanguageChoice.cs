using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using CYVATEC.DrabeNor.WPF.Lib;

namespace CYVATEC.DrabeNor.WPF.UI
{
    public partial class LanguageChoice
    {
        sesameOpen2 _sesameOpen2;
        public LanguageChoice(sesameOpen2 main)
        {
            InitializeComponent();
            _sesameOpen2 = main;

            // ToList takes a copy, so the loop works on a snapshot of the shared list.
            var list = SpellAPIAndSqlMethods._languangList.ToList();

            foreach (var item in list)
            {
                try
                {
                    LanguageChoiceModel model = new LanguageChoiceModel();
                    model.Code = item.Code;
                    model.Name = item.Name;
                    model.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Images/ico/flag/" + item.Code + ".png"));
                    model.IsSelect = false;
                    _languages.Add(model);
                }
                catch { }
            }

            var lstLanguage = SpellAPIAndSqlMethods.GetPersonLanguage();

            foreach (var item in lstLanguage)
            {
                // Saved codes with no match in the list are skipped; the match is case-sensitive.
                var index = _languages.FindIndex(o => o.Code.Equals(item));
                if (index >= 0)
                    _languages[index].IsSelect = true;
            }

            // Set after the saved choices are marked, so the check boxes open in that state.
            ItemsList.ItemsSource = _languages;
        }

        private List<LanguageChoiceModel> _languages = new List<LanguageChoiceModel>();
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            var count = _languages.FindAll(o => o.IsSelect);
        }

        private void Submit_Click(object sender, RoutedEventArgs e)
        {
            var codeList = _languages.Where(o => o.IsSelect).Select(o => o.Code).ToList();


            // More than twelve keeps the dialog open and saves nothing; an empty choice is allowed
            // and saved.
            if (codeList.Count > 12)
            {
                MsgBox.MessageBox.Show(this.Owner, Resource.LangChoice.SelectionTip, Resource.LangChoice.BoxCaptionTip, MessageBoxButton.OK, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
            }
            else
            {
                // Saved before the main window is told.
                SpellAPIAndSqlMethods.InsertPersonLanguage(codeList);
                _sesameOpen2.UpdateChoiceLanguage(codeList);
                Close();
            }
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_MouseMove(object sender, MouseEventArgs e)
        {
            // The window has no title bar, so dragging is done here; DragMove throws unless the
            // left button is down.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }
    }
}
