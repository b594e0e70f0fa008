/*
 * Collects one or more source/target sentence pairs and saves them as corpus records into the
 * TbMemory passed in. Each pair lives in its own Grid inside mainStackPanel. AddControls builds
 * such a Grid at run time with two language ComboBoxes, two TextBoxes and a delete button,
 * btnAddControls_Click appends one, and btnDeleteControls_Click removes one. On OK, ValidateText
 * first rejects any empty TextBox. btnOk_Click then walks the same Grids, tells controls apart by
 * whether their Name contains "source" or "target", and hands the collected TB_Corpus2 list to
 * SpellAPIAndSqlMethods.CreateCorpus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using CYVATEC.DrabeNor.MsgBox;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.WPF.Resource;
using CYVATEC.DrabeNor.WPF.ViewModel;
using MessageBox = System.Windows.Forms.MessageBox;
using Button = System.Windows.Controls.Button;
using ComboBox = System.Windows.Controls.ComboBox;
using Grid = System.Windows.Controls.Grid;
using HorizontalAlignment = System.Windows.HorizontalAlignment;
using StackPanel = System.Windows.Controls.StackPanel;
using TextBlock = System.Windows.Controls.TextBlock;
using TextBox = System.Windows.Controls.TextBox;
using Thickness = System.Windows.Thickness;
using TreeView = System.Windows.Controls.TreeView;
using UserControl = System.Windows.Controls.UserControl;
using VerticalAlignment = System.Windows.VerticalAlignment;
using System.Windows.Controls;
using System.Diagnostics;
using System.Windows.Controls.Primitives;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// SingleGlossary.xaml 的交互逻辑
    /// </summary>
    public partial class SingleGlossary : Window
    {
        /// <summary>
        /// Shared as ItemsSource by the top ComboBoxes and by every ComboBox that AddControls
        /// creates; read from SpellAPIAndSqlMethods once, when the window is built.
        /// </summary>
        private List<TB_Language> _languageList;
               /// <summary>
               /// Memory that CreateCorpus receives together with the collected pairs when OK
               /// succeeds.
               /// </summary>
               private TbMemory _memory;
        private PerGlossary _perGlossary;

        public SingleGlossary(PerGlossary perGlossary,TbMemory memory)
        {
            // InitializeComponent must run first so the named controls exist before InitComBoxData
            // and SetButtonBackgroup touch them.
            InitializeComponent();
            // Must be assigned before InitComBoxData, which binds this list to the ComboBoxes.
            _languageList = SpellAPIAndSqlMethods._languangList;
            _memory = memory;
            _perGlossary = perGlossary;
            InitComBoxData();
            SetButtonBackgroup();
        }
        //设置button背景颜色
        private void SetButtonBackgroup()
        {
            // The image is loaded through a pack URI, so it has to be built into the application
            // as a resource under Images.
            Uri uri = new Uri("pack://application:,,,/Images/addcontrol.png");
            BitmapImage b = new BitmapImage(uri);
            ImageBrush brush = new ImageBrush(b);
            brush.Stretch = Stretch.Fill;
            btnAddControls.Background = brush;
            // Not focusable, so clicking it does not take keyboard focus away from the TextBox
            // being edited.
            btnAddControls.Focusable = false;
        }
        //初始化下拉框
        private void InitComBoxData()
        {
            // The culture name picks the default pair: under "zh-CN" the source is language No 2
            // and the target No 1, under any other culture the reverse. AddControls repeats the
            // same choice so new rows start with the same pair.
            string language = System.Globalization.CultureInfo.CurrentCulture.Name;
            sourceLang.ItemsSource = _languageList;
            // Selection works through the No property, so SelectedValue holds a language number
            // rather than a TB_Language.
            sourceLang.SelectedValuePath = "No";
            sourceLang.DisplayMemberPath = "Name";
            sourceLang.SelectedValue = language.Equals("zh-CN") ? 2 : 1;
            targetLang.ItemsSource = _languageList;
            targetLang.SelectedValuePath = "No";
            targetLang.DisplayMemberPath = "Name";
            targetLang.SelectedValue = language.Equals("zh-CN") ? 1 : 2;
        }

        //“确认”事件
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // Any exception while reading controls or saving is logged and reported as a save
            // failure, and the window stays open. For example, a ComboBox with no selection makes
            // SelectedValue.ToString() throw.
            try
            {
                // ValidateText returns true when input is incomplete, so a true result stops here
                // before any record is built.
                if (ValidateText())
                {
                    CYVATEC.DrabeNor.MsgBox.MessageBox.Show(Owner, CYVATEC.DrabeNor.WPF.Resource.Memory.TheSentenceCanNotBeEmptyTips, CYVATEC.DrabeNor.WPF.Resource.Memory.Prompt, MessageBoxButton.OK, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                    return;
                }
                List<TB_Corpus2> list = new List<TB_Corpus2>();
                // One TB_Corpus2 is built per Grid child of the panel; children of other types are
                // skipped.
                foreach (var child in mainStackPanel.Children)
                {
                    if (child is Grid)
                    {
                        TB_Corpus2 tB_Corpus2 = new TB_Corpus2();
                        // Controls are read in the order they were added. In a row made by
                        // AddControls that is the source ComboBox, the target ComboBox, then the
                        // source and target TextBoxes; the labels and the delete button match no
                        // branch.
                        foreach (var control in ((Grid)child).Children)
                        {
                            if (control is ComboBox)
                            {
                                // Only a substring of the lower-cased Name matters:
                                // "cmbSourceLang3" becomes "cmbsourcelang3" and fills LangNo. The
                                // number suffix is never read.
                                if (((ComboBox)control).Name.ToLower().Contains("source"))
                                {
                                    tB_Corpus2.LangNo = int.Parse(((ComboBox)control).SelectedValue.ToString());
                                }
                                else if (((ComboBox)control).Name.ToLower().Contains("target"))
                                {
                                    tB_Corpus2.TgtLangNo = int.Parse(((ComboBox)control).SelectedValue.ToString());
                                }

                                // Runs after every ComboBox and compares the two numbers the
                                // record holds at that moment. In an AddControls row, the first
                                // check sees the chosen source against TgtLangNo's initial value,
                                // and the second sees both chosen numbers. A match aborts the
                                // whole save, including pairs already read.
                                if (tB_Corpus2.LangNo == tB_Corpus2.TgtLangNo)
                                {
                                    CYVATEC.DrabeNor.MsgBox.MessageBox.Show(Owner, CYVATEC.DrabeNor.WPF.Resource.Memory.AddSourceNotTarget, CYVATEC.DrabeNor.WPF.Resource.Memory.Prompt, MessageBoxButton.OK, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                                    return;
                                }
                            }
                            if (control is TextBox)
                            {
                                if (((TextBox)control).Name.ToLower().Contains("source"))
                                {
                                    // The trimmed source sentence is stored in both Text and
                                    // SrcText.
                                    tB_Corpus2.Text = ((TextBox)control).Text.Trim();
                                    tB_Corpus2.SrcText = ((TextBox)control).Text.Trim();
                                }
                                else if (((TextBox)control).Name.ToLower().Contains("target"))
                                {
                                    tB_Corpus2.TgtText = ((TextBox)control).Text.Trim();
                                }
                            }
                        }
                        // Added for every Grid, so a Grid without matching controls still yields a
                        // record whose fields were never set.
                        list.Add(tB_Corpus2);
                    }
                }
                // With no Grid rows the list is empty and CreateCorpus is still called. The window
                // closes only if CreateCorpus returns without throwing.
                SpellAPIAndSqlMethods.CreateCorpus(list, _memory);
                this.Close();
            }
            catch (Exception ex)
            {
              ViewModelGlobal.WriteLog(string.Format(CYVATEC.DrabeNor.WPF.Resource.Memory.AddingWrongTips+"：{0}",ex.Message));
              CYVATEC.DrabeNor.MsgBox.MessageBox.Show(Owner, CYVATEC.DrabeNor.WPF.Resource.Memory.SaveFailed, CYVATEC.DrabeNor.WPF.Resource.Memory.Prompt, MessageBoxButton.OK, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
            }
        }

        //确认是否输入完整
        private bool ValidateText()
        {
            // Returns true (incomplete) as soon as any TextBox in any Grid row is empty or only
            // whitespace. Returns false when every TextBox has text, or when there are no Grid
            // rows at all.
            foreach (var item in this.mainStackPanel.Children)
            {
                if (item is Grid)
                {
                    foreach (var control in ((Grid)item).Children)
                    {
                        if (control is TextBox)
                        {
                            if (string.IsNullOrEmpty(((TextBox)control).Text.Trim()))
                                return true;
                        }
                    }
                }
            }
            return false;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes only when the user confirms with OK; choosing Cancel leaves the window and
            // its rows as they are.
            MessageBoxResult resulet = CYVATEC.DrabeNor.MsgBox.MessageBox.Show(Owner, CYVATEC.DrabeNor.WPF.Resource.Memory.SureYouWantToCloseIt, CYVATEC.DrabeNor.WPF.Resource.Memory.Prompt, MessageBoxButton.OKCancel, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
            if (resulet == MessageBoxResult.OK)
                this.Close();
        }

        #region 新增或删除一组语料连连看
        //增加语料连连看
        private void AddControls(StackPanel mainStackPanel)
        {
            // The 20-pixel top margin separates this row from the one above it in the StackPanel.
            Grid grid = new Grid
            {
                Margin = new Thickness(0, 20, 0, 0)
            };
            // Creates four rows of 40, 20, 40 and 20 pixels. Controls go only in rows 0 and 2, so
            // rows 1 and 3 act as spacing.
            InitRow(grid);
            // Creates four columns: label and ComboBox sized to content, TextBox taking the
            // remaining width, and the delete button sized to content.
            InitColumn(grid);
            // Number of rows before this one is added; it only feeds the control names. With one
            // existing row, the ComboBoxes get suffix 3 and the TextBoxes become txtSourceText3
            // and txtTargetText4. After a deletion the count can repeat an earlier value, so names
            // may recur; btnOk_Click does not need them to be unique.
            int count = GetCountOfGrid();
            TextBlock tbSourceLang = InitTextBlock(CYVATEC.DrabeNor.WPF.Resource.Memory.SourceLanguage, HorizontalAlignment.Right, new Thickness(15, 0, 15, 0));
            #region tbSourceLang添加样式
            tbSourceLang.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#898989"));
            tbSourceLang.VerticalAlignment = VerticalAlignment.Center;
            tbSourceLang.FontFamily = new System.Windows.Media.FontFamily("STSong");
            tbSourceLang.FontSize = 14;
            #endregion
            Grid.SetRow(tbSourceLang, 0);
            Grid.SetColumn(tbSourceLang, 0);
            grid.Children.Add(tbSourceLang);
            TextBlock tbTargetLang = InitTextBlock(CYVATEC.DrabeNor.WPF.Resource.Memory.TargetLanguage, HorizontalAlignment.Right, new Thickness(15, 0, 15, 0));
            #region tbTargetLang添加样式
            tbTargetLang.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#898989"));
            tbTargetLang.VerticalAlignment = VerticalAlignment.Center;
            tbTargetLang.FontFamily = new System.Windows.Media.FontFamily("STSong");
            tbTargetLang.FontSize = 14;
            #endregion
            Grid.SetRow(tbTargetLang, 2);
            Grid.SetColumn(tbTargetLang, 0);
            grid.Children.Add(tbTargetLang);
            string language = System.Globalization.CultureInfo.CurrentCulture.Name;
            // Defaults mirror InitComBoxData: under zh-CN the source starts at No 2 and the target
            // at No 1, under other cultures the reverse.
            ComboBox sourcecmBox = language.Equals("zh-CN") ? InitComboBox(string.Format("cmbSourceLang{0}", count * 2 + 1), 3, 2) : InitComboBox(string.Format("cmbSourceLang{0}", count * 2 + 1), 3, 1);
            #region comboBox添加样式
            sourcecmBox.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#898989"));
            sourcecmBox.Margin = new Thickness(0, 0, 22, 0);
            #endregion
            Grid.SetRow(sourcecmBox, 0);
            Grid.SetColumn(sourcecmBox, 1);
            grid.Children.Add(sourcecmBox);

            ComboBox targercmBox = language.Equals("zh-CN") ? InitComboBox(string.Format("cmbTargetLang{0}", count * 2 + 1), 3, 1) : InitComboBox(string.Format("cmbTargetLang{0}", count * 2 + 1), 3, 2);
            #region comboBox添加样式
            targercmBox.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#898989"));
            targercmBox.Margin = new Thickness(0, 0, 22, 0);
            #endregion
            Grid.SetRow(targercmBox, 2);
            Grid.SetColumn(targercmBox, 1);
            grid.Children.Add(targercmBox);
            // The name must keep "Source" or "Target", because btnOk_Click sorts TextBoxes by
            // those substrings.
            TextBox txtSourceText = initTextBox(string.Format("txtSourceText{0}", count * 2 + 1), 3);
            #region txtSourceText添加样式
            txtSourceText.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#898989"));
            #endregion
            Grid.SetRow(txtSourceText, 0);
            Grid.SetColumn(txtSourceText, 2);
            grid.Children.Add(txtSourceText);
            TextBox txtTargetText = initTextBox(string.Format("txtTargetText{0}", count * 2 + 2), 3);
            #region txtTargetText添加样式
            txtTargetText.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#898989"));
            #endregion
            Grid.SetRow(txtTargetText, 2);
            Grid.SetColumn(txtTargetText, 2);
            grid.Children.Add(txtTargetText);
            // The delete button sits in row 2, column 3 as a direct child of the Grid;
            // btnDeleteControls_Click finds the Grid to remove through its Parent.
            Button button = new Button();
            Uri uri = new Uri("pack://application:,,,/Images/deletecontrol.png");
            BitmapImage b = new BitmapImage(uri);
            ImageBrush brush = new ImageBrush(b);
            button.Background = brush;
            button.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            button.Focusable = false;
            button.Width = 26;
            button.Height = 28;
            button.Margin = new Thickness(10, 5, 0, 5);
            // The "btn_AddAndDel" style is a resource reference, so it is looked up from the
            // element tree rather than copied here.
            button.SetResourceReference(Button.StyleProperty, "btn_AddAndDel");
            button.Click += btnDeleteControls_Click;
            Grid.SetRow(button, 2);
            Grid.SetColumn(button,3);
            grid.Children.Add(button);
            mainStackPanel.Children.Add(grid);
        }
        //源语言comboBox改变事件
        private void sourcecmBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        { }

        //目标语言comboBox改变事件
        private void targetcmBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        //获取当前Grid的个数
        private int GetCountOfGrid()
        {
            // Counts only the Grid children of mainStackPanel, which are the pair rows; any other
            // children are ignored.
            int count = 0;
            foreach (var item in this.mainStackPanel.Children)
            {
                if (item is Grid)
                    count = count + 1;
            }
            return count;
        }

        //初始化TextBlock控件
        private TextBlock InitTextBlock(string text, HorizontalAlignment alignment, System.Windows.Thickness margin)
        {
            TextBlock tb = new TextBlock();
            tb.Text = text;
            tb.HorizontalAlignment = alignment;
            tb.Margin = margin;
            return tb;
        }

        //初始化TextBox
        private TextBox initTextBox(string name, int margin)
        {
            TextBox tb = new TextBox();
            tb.Name = name;
            tb.VerticalContentAlignment = VerticalAlignment.Center;
            tb.TextWrapping = TextWrapping.Wrap;
            // Shows at most three lines before scrolling and accepts up to 1000 characters.
            tb.MaxLines = 3;
            tb.MaxLength = 1000;
            return tb;
        }
        //初始化ComboBox
        private ComboBox InitComboBox(string name, int margin, int langDefaultValue)
        {
            ComboBox combox = new ComboBox();
            combox.Name = name;
            // The margin argument becomes the same margin on all four sides.
            combox.Margin = new Thickness(margin);
            combox.SetResourceReference(ComboBox.StyleProperty, "com_box");
            combox.ItemsSource = _languageList;
            combox.SelectedValuePath = "No";
            combox.DisplayMemberPath = "Name";
            // Set after ItemsSource and SelectedValuePath, so it selects the language whose No
            // equals langDefaultValue; if no entry matches, nothing is selected.
            combox.SelectedValue = langDefaultValue;
            return combox;
        }

        //初始化Grid里的Row属性
        private void InitRow(Grid grid)
        {
            RowDefinition row = new RowDefinition();
            row.Height = new System.Windows.GridLength(40, GridUnitType.Pixel);
            grid.RowDefinitions.Add(row);
            RowDefinition row2 = new RowDefinition();
            row2.Height = new System.Windows.GridLength(20, GridUnitType.Pixel);
            grid.RowDefinitions.Add(row2);
            RowDefinition row3 = new RowDefinition();
            row3.Height = new System.Windows.GridLength(40, GridUnitType.Pixel);
            grid.RowDefinitions.Add(row3);
            RowDefinition row4 = new RowDefinition();
            row4.Height = new System.Windows.GridLength(20, GridUnitType.Pixel);
            grid.RowDefinitions.Add(row4);
        }
        //初始化Grid中Column属性
        private void InitColumn(Grid grid)
        {
            ColumnDefinition column = new ColumnDefinition();
            column.Width = GridLength.Auto;
            grid.ColumnDefinitions.Add(column);
            ColumnDefinition column2 = new ColumnDefinition();
            column2.Width = GridLength.Auto;
            grid.ColumnDefinitions.Add(column2);
            ColumnDefinition column3 = new ColumnDefinition();
            column3.Width = new GridLength(1, GridUnitType.Star);
            grid.ColumnDefinitions.Add(column3);
            ColumnDefinition column4 = new ColumnDefinition();
            column4.Width = GridLength.Auto;
            grid.ColumnDefinitions.Add(column4);
        }
        //删除当前语料连连看
        private void DeleteControls(Grid grid)
        {
            // Removes the whole row with all its controls, so its pair is neither validated nor
            // saved afterwards.
            this.mainStackPanel.Children.Remove(grid);
        }
        #endregion
        #region button事件，新增连新看，删除连连看
        //新增连连看
        private void btnAddControls_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The check runs before adding, so a row is still added while 100 or fewer exist.
                // At 100 rows a 101st is added; at 101 the message is shown.
                if (this.GetCountOfGrid() > 100)
                {
                    CYVATEC.DrabeNor.MsgBox.MessageBox.Show(Owner, CYVATEC.DrabeNor.WPF.Resource.Memory.IthasReachedTheMaximum, CYVATEC.DrabeNor.WPF.Resource.Memory.Prompt, MessageBoxButton.OK, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                    return;
                }
                this.AddControls(this.mainStackPanel);
                // Scrolls so the newly appended row is visible.
                this.corpusScrollView.ScrollToBottom();
            }
            catch(Exception ex)
            {
                CYVATEC.DrabeNor.WPF.ViewModel.ViewModelGlobal.WriteLog("SingleGlossary AddControls Error:" + ex.StackTrace.ToString());
                CYVATEC.DrabeNor.MsgBox.MessageBox.Show(Owner, CYVATEC.DrabeNor.WPF.Resource.Memory.AnErrorOccurred, CYVATEC.DrabeNor.WPF.Resource.Memory.Prompt, MessageBoxButton.OK, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
            }
        }
        //删除连连看
        private void btnDeleteControls_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // sender is the delete button created in AddControls. Its Parent is the row Grid,
                // and a failed cast ends in the catch, which logs and reports it.
                Button btn = (Button)sender;
                Grid grid = (Grid)btn.Parent;
                DeleteControls(grid);
            }
            catch(Exception ex)
            {
                CYVATEC.DrabeNor.WPF.ViewModel.ViewModelGlobal.WriteLog("SingleGlossary AddControls Error:" + ex.StackTrace.ToString());
                CYVATEC.DrabeNor.MsgBox.MessageBox.Show(Owner, CYVATEC.DrabeNor.WPF.Resource.Memory.AnErrorOccurred, CYVATEC.DrabeNor.WPF.Resource.Memory.Prompt, MessageBoxButton.OK, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
            }
        }
        #endregion
        //关闭window
        private void btnCloseWindow_Click(object sender, RoutedEventArgs e)
        {
            // Asks for the same confirmation as btnCancel_Click before closing.
            MessageBoxResult resulet = CYVATEC.DrabeNor.MsgBox.MessageBox.Show(Owner, CYVATEC.DrabeNor.WPF.Resource.Memory.SureYouWantToCloseIt, CYVATEC.DrabeNor.WPF.Resource.Memory.Prompt, MessageBoxButton.OKCancel, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
            if (resulet == MessageBoxResult.OK)
                this.Close();
        }

        /// <summary>
        /// Does nothing on selection change; language numbers are compared only in btnOk_Click.
        /// </summary>
        private void sourceLang_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void targetLang_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}
