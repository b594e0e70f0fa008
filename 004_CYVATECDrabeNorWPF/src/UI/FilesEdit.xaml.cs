using AxSELECTITLib;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.WPF.Properties;
using CYVATEC.DrabeNor.WPF.ViewModel;
using Win = System.Windows;
using Primitives = System.Windows.Controls.Primitives;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// FilesEdit.xaml 的交互逻辑
    /// </summary>
    public partial class FilesEdit
    {
        public MainWorkBench _mainPage = null;
 
        public FilesMore _filesMore = null;

        public UCMyFile_More _myfileMore = null;

        private Dictionary<string, object> _searchInfo = new Dictionary<string, object>();

        private List<Model.TB_FileFragment> _fileCorpus = null;

        private List<Model.TB_Corpus2> _translateList = null;

        private long _totalCount = 0;

        private long _total = 0;

        public FileFragmentSearch _fileFragmentSearch = new FileFragmentSearch();
       
        private long _translateTotalPageCount = 0;

        private long _translateTotal = 0;

        private bool _editOrEnd = true;

        private Model.TB_FileFragment _srcdata = null;

        private string PEditName = Resource.FilesEdit.Txb_MyFile;

        private int _translatePageNum = int.Parse(XMLManager.GetOption().PageCount == null ? "10" : XMLManager.GetOption().PageCount);

        private int _translatePageIndex = 1;

        private Dictionary<string, string> _translateDic = new Dictionary<string, string>();

        private string _lastText = null;

        private string _oldTgtText = null;

        private bool _downDoubleLan = false;

        public List<Dictionary<string, object>> _taskInfo = new List<Dictionary<string, object>>();

       
        private string _downLoadFileName =string.Empty;

        LingoDBServerClient.LingoDBServerClient Client_ = new LingoDBServerClient.LingoDBServerClient();

        /// <summary>
        /// 高亮
        /// </summary>
        List<string> _highLightList = new List<string>();
        /// <summary>
        /// 未编辑的Border
        /// </summary>
        Border _bridEdit = null;


        private Border bor_KeySelect = null;  

        #region 构造

        public FilesEdit(MainWorkBench mainPage)
        {
            InitializeComponent();
            _mainPage = mainPage;
            _fileFragmentSearch.PageSize = int.Parse(XMLManager.GetOption().PageCount == null ? "10" : XMLManager.GetOption().PageCount);

            #region 下拉框ItemsSource

            ComBoxData();

            #endregion

            GetProjects();
        }

        public FilesEdit(FilesMore filesMore)
        {
            InitializeComponent();
            _filesMore = filesMore;
            _fileFragmentSearch.PageSize = int.Parse(XMLManager.GetOption().PageCount == null ? "10" : XMLManager.GetOption().PageCount);

            #region 下拉框ItemsSource
            ComBoxData();

            #endregion

            Button_Back.Visibility = Visibility.Visible;
            Button_DownFiles.Visibility = Visibility.Collapsed;
            // When the screen is opened from a file list, the project column and the spacer column
            // are collapsed to width 0 and the back button takes the place of download.
            Grid_Main.ColumnDefinitions[0].Width = new GridLength(0, GridUnitType.Star);
            Grid_Main.ColumnDefinitions[1].Width = new GridLength(0, GridUnitType.Star);

        }

        public FilesEdit(UCMyFile_More filesMore,string PName)
        {
            // Names of 30 characters or more are cut to 30 followed by "...". An empty name keeps
            // the default title.
            PEditName = PName.Length >= 30 ? PName.Substring(0, 30)+"..." : PName == "" ? PEditName :PName;

            InitializeComponent();
            _myfileMore = filesMore;
            _fileFragmentSearch.PageSize = int.Parse(XMLManager.GetOption().PageCount == null ? "10" : XMLManager.GetOption().PageCount);

            #region 下拉框ItemsSource

            ComBoxData();

            #endregion

            Button_Back.Visibility = Visibility.Visible;
            Button_DownFiles.Visibility = Visibility.Collapsed;
            Grid_Main.ColumnDefinitions[0].Width = new GridLength(0, GridUnitType.Star);
            Grid_Main.ColumnDefinitions[1].Width = new GridLength(0, GridUnitType.Star);
        }

        #endregion

        #region 事件

        //展开/关闭 文件列表
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (btn_HS.Tag.ToString() == "left")
            {
                btn_HS.Tag = "right";
                img_TB.Source = new BitmapImage(new Uri("pack://application:,,,/images/trigon-right.png"));
                FileList.Visibility = Visibility.Collapsed;
            }
            else if (btn_HS.Tag.ToString() == "right" && btn_query.Tag.ToString() == "right")
            {
                btn_HS.Tag = "left";
                img_TB.Source = new BitmapImage(new Uri("pack://application:,,,/images/trigon-left.png"));
                FileList.Visibility = Visibility.Visible;
                btn_query.Tag = "left";
                img_query.Source = new BitmapImage(new Uri("pack://application:,,,/images/trigon-left.png"));
                Grid_Main.ColumnDefinitions[4].Width = new GridLength(0, GridUnitType.Star);
            }
            else
            {
                btn_HS.Tag = "left";
                img_TB.Source = new BitmapImage(new Uri("pack://application:,,,/images/trigon-left.png"));
                FileList.Visibility = Visibility.Visible;
            }
        }
        //展开/关闭 记忆库对话查询
        private void btn_query_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(_fileFragmentSearch.TaskId))
            {
                MsgBox.MessageBox.Show(_mainPage.Owner, Resource.FilesEdit.SelectFile, Resource.FilesEdit.BoxCaption,
                MessageBoxButton.OK, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                return;
            }
            // pageChoose is computed here but not used in this handler.
            List<string> pagePizeList = new List<string> { "5", "10", "15", "20" };

            int pageChoose = pagePizeList.IndexOf(_fileFragmentSearch.PageSize.ToString());

            Txb_MemoryQuery.Text = Resource.FilesEdit.Txb_MemoryQuery;
            if (btn_query.Tag.ToString() == "left")
            {
                btn_query.Tag = "right";
                img_query.Source = new BitmapImage(new Uri("pack://application:,,,/images/trigon-right.png"));
                Grid_Main.ColumnDefinitions[4].Width = new GridLength(2, GridUnitType.Star);
                //收起文件列表
                btn_HS.Tag = "right";
                img_TB.Source = new BitmapImage(new Uri("pack://application:,,,/images/trigon-right.png"));
                FileList.Visibility = Visibility.Collapsed;
                // If a key is already in the segment search box, the panel opens with a corpus
                // lookup for it.
                string k = SearchText.Text.Trim();
                if( !string.IsNullOrEmpty(k)){
                    txt_per.Text = k; 
                    btn_perSeek_Click(null, null);
                }

            }
            else
            {

                btn_query.Tag = "left";
                img_query.Source = new BitmapImage(new Uri("pack://application:,,,/images/trigon-left.png"));
                Grid_Main.ColumnDefinitions[4].Width = new GridLength(0, GridUnitType.Star);
            }
        }

        //跳转到更多页面
        private void btn_fileMore_Click(object sender, RoutedEventArgs e)
        {
            _mainPage.ContentPage.Content = new UCMyFile_More(this);
        }

        #region 下拉框

        private void ComBoxData() // 查找下拉列表数据
        {
            Dictionary<string, string> list1 = new Dictionary<string, string>();
            list1.Add(string.Empty, Resource.FilesEdit.Cbo_MatchAll);
            list1.Add("pipei_0", Resource.FilesEdit.Cbo_MatchLow);
            list1.Add("pipei_100", Resource.FilesEdit.Cbo_MathcHigh);
            list1.Add("pipei_1", Resource.FilesEdit.Cbo_MatchMid);
            list1.Add("pizhu_1", Resource.FilesEdit.Cbo_Postil);
            list1.Add("pizhu_0", Resource.FilesEdit.Cbo_NotPostil);
            this.Com_Pp.ItemsSource = list1;
            this.Com_Pp.SelectedValuePath = "Key";
            this.Com_Pp.DisplayMemberPath = "Value";
            this.Com_Pp.SelectedIndex = 0;




            Dictionary<string, string> SizeList = new Dictionary<string, string>();
            SizeList["12"] = "12";
            SizeList["13"] = "13";
            SizeList["14"] = "14";
            SizeList["15"] = "15";
            SizeList["16"] = "16";
            SizeList["17"] = "17";
            SizeList["18"] = "18";
            SizeList["19"] = "19";
            SizeList["20"] = "20";
            SizeList["21"] = "21";
            SizeList["22"] = "22";
     
            Com_FontSize.ItemsSource = SizeList;
            Com_FontSize.SelectedValuePath = "Value";
            Com_FontSize.DisplayMemberPath = "Key";
            Com_FontSize.SelectedValue = CYVATEC.DrabeNor.WPF.Properties.Settings.Default.fontSize;

            #region

            List<string> FileTypeList = new List<string>();
             Dictionary<string, string> list2 = new Dictionary<string, string>();
            list2.Add("bing", Resource.FilesEdit.Cbo_Bing);
            list2.Add("fa", Resource.FilesEdit.Cbo_Fa);
            list2.Add("google", Resource.FilesEdit.Cbo_Google);
            list2.Add("hujiang", Resource.FilesEdit.Cbo_JiangHu);
            list2.Add("de", Resource.FilesEdit.Cbo_De);
            list2.Add("goo", Resource.FilesEdit.Cbo_Goo);
            this.Com_webSel.ItemsSource = list2;
            this.Com_webSel.SelectedValuePath = "Key";
            this.Com_webSel.DisplayMemberPath = "Value";
            #endregion

            #region 分页

            btn_home.IsEnabled = false;
            btn_pre.IsEnabled = false;
            btn_next.IsEnabled = false;
            btn_last.IsEnabled = false;

            List<string> pagePizeList = new List<string> { "5", "10", "15", "20" };

            int pageChoose = pagePizeList.IndexOf(_fileFragmentSearch.PageSize.ToString());

            this.com_PageNum.ItemsSource = pagePizeList;
            com_PageNum.SelectedIndex = pageChoose;
            myfile_name.Text = PEditName;
            #endregion
        }

        private void Com_webSel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            string k = Com_webSel.SelectedValue.ToString();
            if (!string.IsNullOrEmpty(k))
            {
                if (k == "fa")
                {
                    web_Trans.Source = new Uri("http://www.frdic.com/");
                }
                else if (k == "bing")
                {
                    web_Trans.Source = new Uri("http://cn.bing.com/dict/");
                }
                else if (k == "de")
                {
                    web_Trans.Source = new Uri("http://www.mydict.com/");
                }
                else if (k == "hujiang")
                {
                    web_Trans.Source = new Uri("http://dict.hjenglish.com/jp/cj/");
                }
                else if (k == "wiki")
                {
                    web_Trans.Source = new Uri("http://zh.wikipedia.org/");
                }
                else if (k == "goo")
                {
                    web_Trans.Source = new Uri("http://dictionary.goo.ne.jp/");
                }
                else if (k == "google")
                {
                    web_Trans.Source = new Uri("http://translate.google.cn");
                }
            }

        }
        #endregion

        private void btn_webOrcor_Click(object sender, RoutedEventArgs e)
        {
            string st = btn_webOrcor.Tag.ToString();
            if (st == "web")
            {
                  
                Txb_MemoryQuery.Text = Resource.FilesEdit.Btn_MoreNetWords;

                Grid_MemoryQuery.RowDefinitions[1].Height = new GridLength(0,GridUnitType.Star);
                btn_webOrcor.Tag = "corpus"; 
                btn_webOrcor.Content = Resource.FilesEdit.Txb_CorpusQuery;
                Com_webSel.Visibility = Visibility.Visible;
                Grid_MemoryQuery.RowDefinitions[2].Height = new GridLength(1, GridUnitType.Star);
                Com_webSel.SelectedIndex = 0;
             
                
            }
            else
            {
                Txb_MemoryQuery.Text = Resource.FilesEdit.Txb_MemoryQuery;
                btn_webOrcor.Tag = "web"; 
                btn_webOrcor.Content = Resource.FilesEdit.Btn_MoreNetWords;
                Grid_MemoryQuery.RowDefinitions[2].Height = new GridLength(0,GridUnitType.Star);
                Grid_MemoryQuery.RowDefinitions[1].Height = new GridLength(1, GridUnitType.Star);
                Com_webSel.Visibility = Visibility.Collapsed;
               
                
            }
        }

         /// <summary>
        /// 根据 段落 获取 对应的 翻译
        /// </summary>
        /// <param name="_PersonQuery"></param>
        /// <returns></returns>
        private List<Model.Personal>  GetPersonTU( Model.PersonQuery _PersonQuery)
        {
            List<Model.Personal> personlist = null;
            string t = Client_.GetPersonalTU(_PersonQuery.Src, _PersonQuery.Tgt, _PersonQuery.Keyworld, null, ViewModelGlobal._Account.Companykey, 200);
            List<Model.PersonalTU> searchR = JsonConvert.DeserializeObject<List<Model.PersonalTU>>(t);

            Model.PersonalTU aa = searchR.FirstOrDefault();
            if (searchR != null && searchR.Count > 0)
            {
                personlist = new List<Model.Personal>();
                Model.Personal per = null;
                foreach (Model.PersonalTU _TU in searchR)
                {
                    // Only memory units that hold both the source and the target language are
                    // returned.
                    if (_TU.Matrix.Keys.Contains(_PersonQuery.Src) && _TU.Matrix.Keys.Contains(_PersonQuery.Tgt))
                    {
                        per = new Model.Personal()
                        {
                            Id = _TU.Id.ToString(),
                            SrcLangCode = _PersonQuery.Src,
                            TgtLangCode = _PersonQuery.Tgt,
                            SrcLangStr = _TU.Matrix[_PersonQuery.Src].Text.ToString(),
                            TgtLangStr = _TU.Matrix[_PersonQuery.Tgt].Text.ToString(),
                            Status = Resource.FilesEdit.Edited,
                            BelongData = 0

                        };
                        per.UpTime =  _TU.Id.CreationTime.ToLocalTime().ToString("yyyy/MM/dd");

                        personlist.Add(per);
                    }
                }
            }


            return personlist;
        }
        
        //翻译框查询
        private void btn_perSeek_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(_fileFragmentSearch.TaskId))
            {
                _translatePageIndex = 1;
                SelectTranslate();
            }
            else MsgBox.MessageBox.Show(_mainPage.Owner, Resource.FilesEdit.SelectFile, Resource.FilesEdit.BoxCaption,
              MessageBoxButton.OK, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
        }

        /// <summary>
        /// 根据taskid获取src 编码和tgt编码
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        private int[] GetSrcAndTgtNo(string taskId)
        {
            // Returns {0, 0} when the task is not in _taskInfo.
            int[] srcAndTgtArray = new int[2];

            foreach (var item in _taskInfo)
            {
                if (item["taskId"] == taskId)
                {
                    int srcLangNo = int.Parse(item["srcLanNo"].ToString());
                    int tgtLangNo = int.Parse(item["tgtLanNo"].ToString());
                    srcAndTgtArray[0] = srcLangNo;
                    srcAndTgtArray[1] = tgtLangNo;
                    break;
                }
            }

            return srcAndTgtArray;
        }

        /// <summary>
        /// 根据taskid获取 restorefileid
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        private string GetRestoreFileIdByTaskId(string taskId)
        {
            string restoreFielid = string.Empty;
            try{
            foreach (var item in _taskInfo)
            {
                if (item["taskId"] == taskId)
                {
                    if (item["restorefileid"] == null)
                    {
                        return restoreFielid;
                    }
                    restoreFielid = item["restorefileid"].ToString();
                    break;
                }
            }
            }catch(Exception e)
            {
                throw e;
            }

            return restoreFielid;
        }

        /// <summary>
        /// Searches the corpus for the term in txt_per, using the current task's language pair. An
        /// empty target language number is sent as an empty string. The results are split into
        /// pages of 10 behind up to three radio buttons.
        /// </summary>
        private void SelectTranslate()
        {

            if (string.IsNullOrEmpty(txt_per.Text.Trim()))
            {
                return;
            }
            dataGrid1.ItemsSource = null;

            // Unchecking first makes the IsChecked = true below raise Checked again, so the grid
            // is refilled even when page 1 was already selected.
            if (rb_1.IsChecked.Equals(true))
                rb_1.IsChecked = false;


            if (string.IsNullOrEmpty(_fileFragmentSearch.TaskId))
            {
                MsgBox.MessageBox.Show(_mainPage.Owner, Resource.FilesEdit.SelectFile, Resource.FilesEdit.BoxCaption,
                MessageBoxButton.OK, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                return;
            }

            _translateDic["query"] = txt_per.Text.Trim();

            int[] srcAndTgtArray = GetSrcAndTgtNo(_fileFragmentSearch.TaskId);

            _translateDic["srcLangNo"] = srcAndTgtArray[0].ToString();
            _translateDic["tgtLangNo"] = srcAndTgtArray[1].Equals(0) ? string.Empty : srcAndTgtArray[1].ToString();

            _translateDic["srcLangCode"] = SpellAPIAndSqlMethods._languangList.Find(o => o.No == srcAndTgtArray[0]).Code;

            _translateDic["pageIndex"] = _translatePageIndex.ToString();
            _translateDic["limit"] = _translatePageNum.ToString();


            _translateList = SpellAPIAndSqlMethods.GetTranslateByPage(_translateDic, out _translateTotal);

            int translateTotalRating = _translateList.Count;
            if (translateTotalRating == 0)
            {
                rb_1.Visibility = Visibility.Collapsed;
                rb_2.Visibility = Visibility.Collapsed;
                rb_3.Visibility = Visibility.Collapsed;
            }
            else
            {
                // Up to 10 results need one page and up to 20 need two. Anything more still shows
                // only three buttons, so at most 30 results can be reached.
                if (translateTotalRating < 11)
                {
                    rb_1.Visibility = Visibility.Visible;
                    rb_2.Visibility = Visibility.Collapsed;
                    rb_3.Visibility = Visibility.Collapsed;

                }
                else if (translateTotalRating < 21)
                {
                    rb_1.Visibility = Visibility.Visible;
                    rb_2.Visibility = Visibility.Visible;
                    rb_3.Visibility = Visibility.Collapsed;
                }
                else
                {
                    rb_1.Visibility = Visibility.Visible;
                    rb_2.Visibility = Visibility.Visible;
                    rb_3.Visibility = Visibility.Visible;
                }
                rb_1.IsChecked = true;
            }
        }

        private void RBPage_Check(object sender, RoutedEventArgs e)
        {
            RadioButton ofRadioButton = sender as RadioButton;
            // Each radio button's content is its page number. For example, page "2" skips (2 - 1)
            // * 10 = 10 and shows items 11 to 20.
            int skip = (int.Parse(ofRadioButton.Content.ToString()) - 1) * 10;

            dataGrid1.ItemsSource = null;
            dataGrid1.ItemsSource = _translateList.Skip(skip).Take(10).ToList();
        }

        private void txt_per_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Key == Key.Return)
            {
                SelectTranslate();
            }
        }
        #endregion
        #region 方法
        public void GetProjects()
        {
            long totalCount = 0;
            // Only the first page of 10 projects is listed here. The "More" button leads to the
            // full list.
            List<Model.TB_Project> operator_ProjectList = SpellAPIAndSqlMethods.GetProjectByPage(new Dictionary<string, object>(), out totalCount, 1, 10);

            this.grd_hisfiles.Children.Clear();
            foreach (Model.TB_Project project in operator_ProjectList)
            {
                StackPanel stackPanel = new StackPanel();
                Grid grid = new Grid();
                ColumnDefinition col1 = new ColumnDefinition();
                ColumnDefinition col2 = new ColumnDefinition();
                grid.ColumnDefinitions.Add(col1);
                grid.ColumnDefinitions.Add(col2);
                grid.ColumnDefinitions[0].Width = new GridLength(1, GridUnitType.Star);
                grid.ColumnDefinitions[1].Width = GridLength.Auto;

                Border bor = new Border();

                
                stackPanel.Children.Add(grid);

                bor.Style = this.Resources["bor_FileStyle"] as Style;
                TextBlock txb = new TextBlock();
                txb.Style = this.Resources["tbk_filenameSty"] as Style;
                bor.Child = txb;
                bor.MouseDown += new MouseButtonEventHandler(projects_MouseDown);

                // Projects with a status from 900 to 999 get an empty Tag. Other statuses are
                // looked up in the "ProjectStatus" dictionary, and unknown ones are labelled as
                // such.
                if (project.Status >= 900 && project.Status < 1000)
                {
                    bor.Tag = string.Empty;
                }
                else
                {
                    Model.StatusDictionary statusDic = SpellAPIAndSqlMethods._statusDict.Find(o => o.Type == project.Status && o.DicKey == "ProjectStatus");
                    bor.Tag = statusDic == null ? Resource.FilesEdit.UnKnownState : statusDic.DicValue;
                }

                string s = project.PName;
                if (s.Length > 25)
                {
                    txb.Text = s.Substring(0, 25) + "...";
                }
                else
                {
                    txb.Text = s;
                }

                grid.Tag = project.Id;
                RowDefinition row = new RowDefinition();
                grid.RowDefinitions.Add(row);
                grid.Children.Add(bor);


                 Button  btnDelete = new Button();

                 Image imgSrc = new Image();
                 imgSrc.Source = new BitmapImage(new Uri("pack://application:,,,/images/ico/projDel.png"));
                btnDelete.Content = imgSrc;
                btnDelete.Height = 20;
                btnDelete.Margin = new Thickness(0, 0, 3, 0);
                btnDelete.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#f9f9f9"));
                btnDelete.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#f9f9f9"));
                btnDelete.BorderThickness = new Thickness(0);

                // Remove-then-add leaves exactly one delete handler on each button.
                btnDelete.Click -= new RoutedEventHandler(btn_ProjectDelete);
                btnDelete.Click += new RoutedEventHandler(btn_ProjectDelete);
                btnDelete.SetValue(Grid.ColumnProperty, 1);
                grid.Children.Add(btnDelete);



                this.grd_hisfiles.Children.Add(stackPanel);
            }

            if (operator_ProjectList.Count == 0)
            {
                Button_More.IsEnabled = false;
                StackPanel panelNull = new StackPanel();
                panelNull.Margin = new Thickness(0, 200, 0, 0);
                Image imgNull = new Image();
                imgNull.Source = new BitmapImage(new Uri("pack://application:,,,/images/empty.png"));
                imgNull.HorizontalAlignment = HorizontalAlignment.Center;
                imgNull.Height = 89;
                imgNull.Width = 125;
                panelNull.Children.Add(imgNull);
                TextBlock txbNull = new TextBlock();
                txbNull.Text = Resource.FilesEdit.DataNull;
                txbNull.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#009dec"));
                txbNull.HorizontalAlignment = HorizontalAlignment.Center;
                txbNull.FontSize = 20;
                panelNull.Children.Add(txbNull);
                Grid_FileList.Children.Add(panelNull);
            }
         
        }

        /// <summary>
        /// Lists a project's files under it. Every file also records its task id, name, language
        /// numbers and restore-file id in _taskInfo. Later lookups by task id read from that list.
        /// </summary>
        public void GetFiles(string id, StackPanel stackPanel)
        {
            string strErrorCode = null;

            Model.List_SearchTaskF task = SpellAPIAndSqlMethods.GetAllFilesByProjectId(id,ref strErrorCode);
            if (task == null) return;
            Grid grid = new Grid();

            SolidColorBrush brush = (SolidColorBrush)new BrushConverter().ConvertFrom("#f9f9f9");
            grid.Background = brush;

            RowDefinition rd;
            Border bor;
            TextBlock txb;
            int i = 1;
            foreach (Model.SearchTaskF file in task.TaskFileL)
            {
                rd = new RowDefinition();
                grid.RowDefinitions.Add(rd);
                bor = new Border();
                bor.Margin = new Thickness(16, 0, 0, 0);
                bor.Height = 40;
                bor.Style = this.Resources["bor_FileStyle"] as Style;
                txb = new TextBlock();
                txb.Style = this.Resources["tbk_filenameSty"] as Style;
                bor.Child = txb;


                string name = file.FileInfo.Name;
                bor.ToolTip = name;
                bor.MouseDown += new MouseButtonEventHandler(files_MouseDown);

                Dictionary<string, object> task_Info = new Dictionary<string, object>();
                task_Info["taskId"] = file.TaskInfo.Id;
                task_Info["fileName"] = name;
                task_Info["srcLanNo"] = file.TaskInfo.SrcLangNo;
                task_Info["tgtLanNo"] = file.TaskInfo.TgtLangNo;
                task_Info["restorefileid"] = file.RestoreFileInfo.Id;
                // _taskInfo only ever grows, so expanding a project again, after the list is
                // rebuilt, appends another entry for the same task. Lookups take the first entry
                // that matches.
                _taskInfo.Add(task_Info);

                if (name.Length > 10)
                {
                    txb.Text = i + ". " + name.Substring(0, 10) + "...";
                    i++;
                }
                else
                {
                    txb.Text = i + ". " + name;
                    i++;
                }

                // The TextBlock's Tag holds the full export name. The visible text is cut to 10
                // characters plus a running number.
                txb.Tag = GetFileDisplayName(name, file.TaskInfo.TgtLangNo);
                bor.Tag = file.TaskInfo.Id;
                bor.SetValue(Grid.RowProperty, grid.RowDefinitions.Count - 1);
                grid.Children.Add(bor);
            }
            stackPanel.Children.Add(grid);
        }

        //查询
        private void SelectChange()
        {
            _fileFragmentSearch.PageIndex = 1;
            if (!string.IsNullOrEmpty(tbx_seek.Text.Trim()))
                _fileFragmentSearch.TgtTextKey = tbx_seek.Text.Trim();
            _fileFragmentSearch.SearchStatus = Com_Pp.SelectedValue.ToString();
            GetFileCorpus();
        }

        #region 点击打开语料

        /// <summary>
        /// Selects a file. Every other file entry is reset to the idle look and the clicked one is
        /// marked. The segment view then opens on page 1 with no search key.
        /// </summary>
        private void files_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Border border = sender as Border;
            foreach (StackPanel stack in grd_hisfiles.Children)
            {
                if (stack.Children.Count > 1)
                {
                    Grid g = (Grid)stack.Children[1];
                    foreach (Border b in g.Children)
                    {
                        if (b != border)
                        {
                            SolidColorBrush brush = (SolidColorBrush)new BrushConverter().ConvertFrom("#f9f9f9");
                            b.Background = brush;
                            b.MouseEnter += new MouseEventHandler(files_MouseEnter);
                            b.MouseLeave += new MouseEventHandler(files_MouseLeave);
                            TextBlock txb = b.Child as TextBlock;
                            SolidColorBrush brush2 = (SolidColorBrush)new BrushConverter().ConvertFrom("#aaaaaa");
                            txb.Foreground = brush2;
                        }
                    }
                }
            }
            SolidColorBrush brushBor = (SolidColorBrush)new BrushConverter().ConvertFrom("#009dec");
            border.Background = brushBor;
            border.CornerRadius = new CornerRadius(20, 0, 0, 20);
            border.MouseEnter -= new MouseEventHandler(files_MouseEnter);
            border.MouseLeave -= new MouseEventHandler(files_MouseLeave);
            TextBlock txbSel = border.Child as TextBlock;
            SolidColorBrush brush3 = new SolidColorBrush(Colors.White);
            txbSel.Foreground = brush3;

            string error = border.Tag.ToString();
            if (error.Substring(0, 5).Equals("error"))
            {
                return;
            }

            _fileFragmentSearch.TaskId = border.Tag.ToString();

            string restoreFileId = GetRestoreFileIdByTaskId(_fileFragmentSearch.TaskId);

            // A file with no restore-file id cannot be opened. The segment list is cleared so that
            // segments from the previous file are not left on screen.
            if (string.IsNullOrEmpty(restoreFileId))
            {
                MsgBox.MessageBox.Show(_mainPage.Owner, Resource.FilesEdit.TranslationFail, Resource.FilesEdit.BoxCaption,
               MessageBoxButton.OK, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                Grid_FileList.Children.Clear();
                return;
            }
            else
            {
                TextBlock txbHasClick = border.Child as TextBlock;
                if (txbHasClick != null)
                {
                    string name = txbHasClick.Tag.ToString();
                    myfile_name.Text = name.Length >= 30 ? name.Substring(0, 30) + "..." : name;
                    // The download name is the display name up to its first dot. For example,
                    // "a_en.docx" becomes "a_en".
                    _downLoadFileName = name.Substring(0,name.IndexOf("."));
                }
                _fileFragmentSearch.TgtTextKey = string.Empty;

                _fileFragmentSearch.PageIndex = 1;
                GetFileCorpus();
            }
        }

        private void files_MouseEnter(object sender, MouseEventArgs e)
        {
            Border border = sender as Border;
            SolidColorBrush brush = (SolidColorBrush)new BrushConverter().ConvertFrom("#E1F1FC");
            border.Background = brush;
            border.CornerRadius = new CornerRadius(0, 0, 0, 0);
        }

        private void files_MouseLeave(object sender, MouseEventArgs e)
        {

        }
        #endregion

        #region 点击语言对展开下面文件列表
        /// <summary>
        /// The first click on a project loads its files and appends them as StackPanel child 1.
        /// Later clicks only toggle that child's visibility, so the files are fetched once per list
        /// build.
        /// </summary>
        private void projects_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Border brd = sender as Border;
            Grid grd = FindParent<Grid>(brd);
            StackPanel stackPanel = FindParent<StackPanel>(grd);
            if (stackPanel.Children.Count > 1)
            {
                Grid g = stackPanel.Children[1] as Grid;
                Visibility visibility = g.Visibility;
                g.Visibility = visibility.Equals(Visibility.Visible) ? Visibility.Collapsed : Visibility.Visible;
            }
            else
            {
                GetFiles(grd.Tag.ToString(), stackPanel);
            }
        }
        #endregion


        //树状结构  子父元素查找
        public static T FindParent<T>(DependencyObject i_dp) where T : DependencyObject
        {
            DependencyObject dp = VisualTreeHelper.GetParent(i_dp);

            if (dp != null)
            {
                if (dp is T)
                {

                    return (T)dp;
                }
                else
                {
                    dp = FindParent<T>(dp);

                    if (dp != null && dp is T)
                    {

                        return (T)dp;
                    }
                }
            }

            return null;
        }


        /// <summary>
        /// 根据 查询条件查询语料
        /// </summary>
        public void GetFileCorpus()
        {
            // Nothing is fetched until a project or task has been chosen. Without this, opening
            // the screen would query with empty ids.
            if ((_fileFragmentSearch.ProjectId == null || string.IsNullOrEmpty(_fileFragmentSearch.ProjectId.Trim())) &&
                (_fileFragmentSearch.TaskId == null || string.IsNullOrEmpty(_fileFragmentSearch.TaskId.Trim())))
                return;
            _fileCorpus = SpellAPIAndSqlMethods.GetFileCorpusByPage(_fileFragmentSearch, out _total);
            DataCreateAndBinding(_fileCorpus);
            // Number of pages, rounded up. For example, 23 segments at page size 10 gives 23 % 10
            // = 3, so 23 / 10 + 1 = 3 pages; 20 segments gives exactly 2 pages.
            _totalCount = _total % _fileFragmentSearch.PageSize == 0 ? _total / _fileFragmentSearch.PageSize : _total / _fileFragmentSearch.PageSize + 1;

            // A page index below 1 is first clamped to 0, and the branches below raise it back to
            // 1. After this block the index is never below 1.
            if (_fileFragmentSearch.PageIndex <= 0)
            {
                _fileFragmentSearch.PageIndex = 0;
            }
            txt_CurrentPage.Text = _fileFragmentSearch.PageIndex.ToString();
            lbl_TotalPage.Text = string.Format(Resource.FilesEdit.TotalPage, _totalCount);

            // With zero or one page every navigation button is disabled. Zero results still show
            // page 1, because the index is bumped from 0.
            if (_totalCount <= 1)
            {
                btn_next.IsEnabled = false;
                btn_pre.IsEnabled = false;
                btn_last.IsEnabled = false;
                btn_home.IsEnabled = false;
                if (_fileFragmentSearch.PageIndex == 0)
                {
                    _fileFragmentSearch.PageIndex++;
                }
            }
            else if (_fileFragmentSearch.PageIndex == _totalCount)
            {
                btn_next.IsEnabled = false;
                btn_pre.IsEnabled = true;
                btn_last.IsEnabled = false;
                btn_home.IsEnabled = true;
            }
            else if (_fileFragmentSearch.PageIndex <= 1)
            {
                btn_next.IsEnabled = true;
                btn_pre.IsEnabled = false;
                btn_last.IsEnabled = true;
                if (_fileFragmentSearch.PageIndex == 0)
                {
                    _fileFragmentSearch.PageIndex++;
                }
            }
            else
            {
                btn_next.IsEnabled = true;
                btn_pre.IsEnabled = true;
                btn_last.IsEnabled = true;
                btn_home.IsEnabled = true;
            }

        }

        /// <summary>
        /// 把查询到的语料 绑定到控件
        /// </summary>
        /// <param name="list"></param>
        private void DataCreateAndBinding(List<Model.TB_FileFragment> list)
        {
            Grid_FileList.Children.Clear();
            // Highlights are collected again for the new page, so a replace never refers to a
            // TextBlock from a page that is no longer shown.
            _highLightList.Clear();
            Border bor = null;
            TextBlock txbSrc = null;
            Grid grid = null;
            ColumnDefinition column = null;
            int i = 1;
          
            foreach (Model.TB_FileFragment model in list)
            {
                #region  //List动态绑定
                grid = new Grid();
                for (int j = 0; j < 5; j++)
                {
                    #region  //Grid表格的行列设置
                    bor = new Border();
                    txbSrc = new TextBlock();
                    txbSrc.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#aaaaaa"));
                    txbSrc.FontSize = Settings.Default.fontSize;
                    switch (j)
                    {
                        case 0:
                            #region 序号
                            // The number continues across pages. For example, page 3 at size 10
                            // makes the first row (3 - 1) * 10 + 1 = 21.
                            txbSrc.Text = ((_fileFragmentSearch.PageIndex - 1) * _fileFragmentSearch.PageSize + i).ToString();
                            txbSrc.TextWrapping = TextWrapping.Wrap;
                            txbSrc.VerticalAlignment = VerticalAlignment.Center;
                            txbSrc.HorizontalAlignment = HorizontalAlignment.Center;
                            txbSrc.TextAlignment = TextAlignment.Center;
                            // Each handler is removed before it is added, so it is attached
                            // exactly once per element.
                            bor.MouseDown -= new MouseButtonEventHandler(Border_bor_MouseDown);
                            bor.KeyDown -= new KeyEventHandler(FiEd_KeyDown);
                            bor.MouseDown += new MouseButtonEventHandler(Border_bor_MouseDown);
                            bor.KeyDown += new KeyEventHandler(FiEd_KeyDown);
                            bor.SetValue(Grid.ColumnProperty, j);
                            column = new ColumnDefinition();
                            column.Width = new GridLength(52, GridUnitType.Pixel);
                            #endregion
                            break;

                        case 1:
                            // The source text is shown in a read-only TextBox so it can be
                            // selected and copied. Preview events are used because the TextBox
                            // would otherwise handle mouse and key input itself, and the row would
                            // not get selected.
                            TextBox textBox = new TextBox();
                            textBox.Text = model.Fragment.SrcConvertCache.ConvertedText;
                            textBox.TextWrapping = TextWrapping.Wrap;
                            textBox.VerticalAlignment = VerticalAlignment.Center;
                            textBox.BorderThickness = new Thickness(0);
                            textBox.Background = Brushes.Transparent;
                            textBox.IsReadOnly = true;
                            textBox.PreviewMouseDown -= new MouseButtonEventHandler(Border_bor_MouseDown);
                            textBox.PreviewKeyDown -= new KeyEventHandler(FiEd_KeyDown);
                            textBox.PreviewMouseDown += new MouseButtonEventHandler(Border_bor_MouseDown);
                            textBox.PreviewKeyDown += new KeyEventHandler(FiEd_KeyDown);
                            textBox.SetValue(Grid.ColumnProperty, j);
                            txbSrc.Inlines.Add(textBox);

                            txbSrc.TextWrapping = TextWrapping.Wrap;
                            txbSrc.VerticalAlignment = VerticalAlignment.Center;
                            // Column 1 is tagged with the segment id. Without the tag, Enter on
                            // this cell would not start editing.
                            bor.Tag = model.Id;
                            bor.MouseDown -= new MouseButtonEventHandler(Border_bor_MouseDown);
                            bor.KeyDown -= new KeyEventHandler(FiEd_KeyDown);
                            bor.MouseDown += new MouseButtonEventHandler(Border_bor_MouseDown);
                            bor.KeyDown += new KeyEventHandler(FiEd_KeyDown);
                            bor.SetValue(Grid.ColumnProperty, j);
                            column = new ColumnDefinition();
                            column.Width = new GridLength(1, GridUnitType.Star);
                            break;

                        case 2:
                            txbSrc.Text = model.Fragment.CandidateTgt;
                           

                            txbSrc.Foreground = Brushes.Black;
                            bool isHighLight = false;
                            txbSrc = emStr(txbSrc, out isHighLight);
                            if (isHighLight)
                            {
                                // The name lets GetChildByName find this TextBlock again for
                                // find-and-replace. The "ID_" prefix keeps the name a valid
                                // element name even when the id starts with a digit.
                                string txbId = string.Format("ID_{0}",model.Id);
                                txbSrc.Name = txbId;
                                _highLightList.Add(txbId);
                            }
                            // The target cell's Tag is the segment id. Bor_Edit_ZK, Bor_EditSub
                            // and btn_TranMemoryClick all look the segment up through it.
                            bor.Tag = model.Id;
                            txbSrc.TextWrapping = TextWrapping.Wrap;
                            txbSrc.VerticalAlignment = VerticalAlignment.Center;
                            bor.MouseDown -= new MouseButtonEventHandler(Border_Tgt_MouseDown);
                            bor.KeyDown -= new KeyEventHandler(FiEd_KeyDown);
                            bor.MouseDown += new MouseButtonEventHandler(Border_Tgt_MouseDown);
                            bor.KeyDown += new KeyEventHandler(FiEd_KeyDown);
                            bor.SetValue(Grid.ColumnProperty, j);
                            column = new ColumnDefinition();
                            column.Width = new GridLength(1, GridUnitType.Star);
                            break;

                        case 3:

                            string s = model.Fragment.Score.ToString();
                            // A stored score of 0 is displayed as "<75%". Any other score is shown
                            // as a percentage.
                            txbSrc.Text = s.Equals("0") ? "<75%" : s + "%";
                            txbSrc.VerticalAlignment = VerticalAlignment.Center;
                            txbSrc.HorizontalAlignment = HorizontalAlignment.Center;
                            txbSrc.TextWrapping = TextWrapping.Wrap;
                            bor.MouseDown -= new MouseButtonEventHandler(Border_bor_MouseDown);
                            bor.KeyDown -= new KeyEventHandler(FiEd_KeyDown);
                            bor.MouseDown += new MouseButtonEventHandler(Border_bor_MouseDown);
                            bor.KeyDown += new KeyEventHandler(FiEd_KeyDown);
                            bor.SetValue(Grid.ColumnProperty, j);
                            column = new ColumnDefinition();
                            column.Width = new GridLength(120);
                            break;

                        case 4:
                            bor.SetValue(Grid.ColumnProperty, j);
                            column = new ColumnDefinition();
                            // The fifth column has zero width, but it keeps the grid at five
                            // children. That is why the Right arrow can go as far as index 4.
                            column.Width = new GridLength(0);
                            break;
                    }
                    bor.Child = txbSrc;

                    // Alternate rows get different styles. The row counter i starts at 1, so the
                    // first row uses the "Both" style.
                    if (i % 2 == 0)
                        bor.Style = this.Resources["bor_FileTgtSegOdd"] as Style;
                    else
                        bor.Style = this.Resources["bor_FileTgtSegBoth"] as Style;
                    grid.ColumnDefinitions.Add(column);
                    grid.Children.Add(bor);

                    #endregion
                }

                StackPanel sPanel = new StackPanel();
                sPanel.Children.Add(grid);

                #endregion

                Grid_FileList.Children.Add(sPanel);

                i++;
            }
        }


        /// <summary>
        /// Moves the grey "current match" marker to the first highlighted run of the first row
        /// still listed in _highLightList. Rows with no tagged run left, because all their matches
        /// were replaced, are dropped from the front of the list. The method then recurses until it
        /// finds a run or the list is empty.
        /// </summary>
        public void ChangeFirstRun()
        {
            if (_highLightList.Count == 0)
                return;
            TextBlock tx = VisualHelperTreeExtension.GetChildByName<TextBlock>(Grid_FileList, _highLightList[0]);

            // Replaced runs have their tag cleared to an empty string, so only unreplaced matches
            // satisfy this test.
            Inline inl = tx.Inlines.FirstOrDefault(o => o.Tag != null && o.Tag.Equals("highLight"));


         
            if (inl != null)
            {
                inl.Background = Brushes.Gray;
            }
            else
            {
                // Removing the row and recursing means each call either paints a run or shortens
                // the list. The recursion therefore ends after at most one step per listed row.
                _highLightList.RemoveAt(0);
                ChangeFirstRun();
            }
       }


        /// <summary>
        /// 替换编辑框 
        /// </summary>
        /// <param name="newText"></param>
        public void ReplaceTgtText(string newText)
        {
            // No matches are left on this page. If the last call used the same replacement text,
            // the user is asked whether to reload the page and start again. Otherwise there was no
            // match for this search at all.
            if (_highLightList.Count == 0)
            {
                if (_lastText == null || !_lastText.Equals(newText))
                {
                    MsgBox.MessageBox.Show(_mainPage.Owner, Resource.Description.NOMatch,
                    Resource.FilesEdit.BoxCaption,
                 MessageBoxButton.OK, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                }
                else
                {
                    if (MsgBox.MessageBox.Show(_mainPage.Owner, Resource.Description.ReplaceOverAndRetry,
                   Resource.FilesEdit.BoxCaption,
                MessageBoxButton.YesNo, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name)).Equals(MessageBoxResult.Yes))
                    {
                        // Clearing _lastText before the reload means a second pass that again
                        // finds nothing reports "no match" instead of asking again. This stops an
                        // endless prompt loop.
                        _lastText = string.Empty;
                        GetFileCorpus();
                        ReplaceTgtText(newText);
                    }
                }
                return;
            }

            // Remembered so that, once the matches run out, the next call can tell "finished
            // replacing" apart from "nothing to replace".
            _lastText = newText;

            TextBlock tb = VisualHelperTreeExtension.GetChildByName<TextBlock>(Grid_FileList, _highLightList[0]);
            Inline inl = tb.Inlines.FirstOrDefault(o => o.Tag != null && o.Tag.Equals("highLight")) as Inline;
            // Drops the grey marker from the run being replaced. If the save fails, the marker is
            // put back below.
            inl.Background = null;
            //保存一份副本
            string oldText = ((Run)inl).Text;
            ((Run)inl).Text = newText;
            ((Run)inl).Tag = string.Empty;
            // The full segment text is the concatenation of every run, including grey text,
            // replaced runs and remaining matches. This only works because emStr builds the
            // TextBlock purely from Run inlines.
            StringBuilder sb = new StringBuilder();
            foreach (Run run in tb.Inlines)
            {
                sb.Append(run.Text);
            }

            string nText = sb.ToString();

            int srcLangNo = 0;
            int tgtLangNo = 0;
           
            Dictionary<string,object> task_InfoNow = _taskInfo.Find(p => p["taskId"] == _fileFragmentSearch.TaskId.ToString());
           
            srcLangNo = int.Parse(task_InfoNow["srcLanNo"].ToString());
            tgtLangNo = int.Parse(task_InfoNow["tgtLanNo"].ToString());



            Model.TbMemory mem = SpellAPIAndSqlMethods._defaultMemory;
            string memId = mem.Id;
            long lid = mem.Domain;
            string ck = mem.CompanyKey;
            string error = string.Empty;
         
            // The Border that owns this TextBlock carries the segment id in its Tag. That id is
            // how the on-screen row is tied back to its entry in _fileCorpus.
            _srcdata = _fileCorpus.Find(o => o.Id == FindParent<Border>(tb).Tag.ToString());

           
            string result = SpellAPIAndSqlMethods.UpdateFileFragment(_srcdata.Id, nText, _srcdata.Fragment.SrcConvertCache.ConvertedText,
                                                                     srcLangNo, tgtLangNo, ck, memId, lid, ref error);
            // The service reports success with the literal string "success". On any other result
            // the run text and marker are restored, so the screen keeps matching the stored data.
            if (!result.Equals("success"))
            {
                ((Run)inl).Text = oldText;
                inl.Background = Brushes.Gray;
                MsgBox.MessageBox.Show(_mainPage.Owner, Resource.FilesEdit.ModifyFail + "[ErrorCode:" + error + "]", Resource.FilesEdit.BoxCaption,
                MessageBoxButton.OK, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));

                   
            }
            else
            {
                // The cached copy is updated only after the server accepted the change. Later
                // edits compare against this value.
                _srcdata.Fragment.CandidateTgt = nText;

                ChangeFirstRun();
            }
        }


        /// <summary>
        /// Replaces text across the whole task on the server in one call. The page is reloaded only
        /// when the service code is 0, so a failed call leaves the current view unchanged.
        /// </summary>
        public void ReplaceAll(string oldText, string newText)
        {
            int srcLangNo = 0;
            int tgtLangNo = 0;
            Dictionary<string, object> task_InfoNow = _taskInfo.Find(p => p["taskId"] == _fileFragmentSearch.TaskId.ToString());
            srcLangNo = int.Parse(task_InfoNow["srcLanNo"].ToString());
            tgtLangNo = int.Parse(task_InfoNow["tgtLanNo"].ToString());
            Model.TbMemory mem = SpellAPIAndSqlMethods._defaultMemory;

            string memId = mem.Id;
            long lid = mem.Domain;
            string ck = mem.CompanyKey;
            Model.BaseResult result = SpellAPIAndSqlMethods.FileFragmentReplaceAll(_fileFragmentSearch.TaskId,
                                                                oldText, newText,srcLangNo, tgtLangNo, ck, memId, lid);

            //0 为替换成功， 
            if (result.ServiceCode.ToString().Equals("0"))
            {
                GetFileCorpus();
            }
        }

        #region  DataGrid 替换 相关
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            Model.TB_FileFragment tbCorpus = (Model.TB_FileFragment)e.Row.Item;
            _oldTgtText = tbCorpus.Fragment.Tgt;
        }

        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {

        }
        #endregion

        #region 查询结果列表点击编辑事件

        #region  不翻译替换
        /// <summary>
        /// 替换 不翻译  里面占位符 为空格
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private string replacePatten(string source)
        {
            //{data}去掉  --占位符 不翻译
            source = Regex.Replace(source, @"^(\{\w*\})+|(\{\w*\})", "");

            source = Regex.Replace(source, "[~!@#\\$%\\^&\\*\\(\\)\\+=\\|\\\\\\}\\]\\{\\[:;<,>\\?\\/\"]+", "");

            return source;

        }
        #endregion

        private ResultMsg GetSegsHis(string tgtStr,string srcCode,  string TgtCode){

            ResultMsg result = null;
            
            //修改成客户端直接调用
            string resReadMsg = Client_.GetTM(ViewModelGlobal._Account.Companykey, tgtStr,  srcCode, TgtCode);

            result = JsonConvert.DeserializeObject<ResultMsg>(resReadMsg);

            return result;
        }


        private TextBlock strAndtag(TextBlock tx)
        {
            // The pattern's capture group makes Regex.Split keep each "{word}" placeholder as its
            // own piece. Those pieces are coloured red, the rest black.
            string[] tags = System.Text.RegularExpressions.Regex.Split(tx.Text, @"^(\{\w*\})+|(\{\w*\})");
            tx.Text = "";
            for (int i = 0; i < tags.Length; i++)
            {
                if (tags[i] != string.Empty)
                {
                    Span _sSplitRun = new Span(new Run(tags[i]));
                    if (i % 2 != 0 && i > 0)
                        _sSplitRun.Foreground = Brushes.Red;
                    else
                        _sSplitRun.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF000000"));

                    tx.Inlines.Add(_sSplitRun);
                }
            }
            return tx;
        }

        /// <summary>
        /// Splits the text on the current search key and rebuilds it as runs. Plain pieces are
        /// grey; every occurrence of the key becomes a red run tagged "highLight". The tag is what
        /// ChangeFirstRun and ReplaceTgtText look for. For example, with key "ab", "xabyab" splits
        /// into {"x","y",""}, which gives runs x, ab, y, ab; the empty last piece adds nothing.
        /// highLight reports whether any key run was added.
        /// </summary>
        private TextBlock emStr(TextBlock tx, out bool highLight)
        {
            highLight = false;
            // StringSplitOptions.None keeps empty pieces, so n pieces always mean n-1 occurrences
            // of the key between them. The loop below relies on that count.
            string[] tags = tx.Text.Split(new string[] { _fileFragmentSearch.TgtTextKey }, StringSplitOptions.None);
            tx.Text = "";
            Run _sSplitRun;
            // Stops one short of the end so that a key run is written after every piece except the
            // last. The last piece is handled separately below.
            for (int i = 0; i < tags.Length - 1; i++)
            {
                if (tags[i] != string.Empty)
                {
                    _sSplitRun = new Run(tags[i]);

                    _sSplitRun.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#898989"));
                    tx.Inlines.Add(_sSplitRun);
                }

                _sSplitRun = new Run(_fileFragmentSearch.TgtTextKey);
                _sSplitRun.Foreground = Brushes.Red;
                _sSplitRun.Tag = "highLight";
                tx.Inlines.Add(_sSplitRun);
                highLight = true;


            }
            // The loop has written every occurrence of the key; an empty last piece (the text
            // ended with the key) adds nothing.
            if (tags[tags.Length - 1] != string.Empty)
            {
                _sSplitRun = new Run(tags[tags.Length - 1]);
                _sSplitRun.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#898989"));
                tx.Inlines.Add(_sSplitRun);
            }

            return tx;
        }
        #endregion

        /// <summary>
        /// 下载版本
        /// </summary>
        private void ExportVersion(string taskId)
        {

            _downDoubleLan = false;
            if (_mainPage._mainInfo._boolbil)
            {
                MessageBoxResult messageBoxResultDown = MsgBox.MessageBox.Show(_mainPage.Owner, Resource.FilesEdit.DoubleLang,
                 Resource.FilesEdit.BoxCaption,
                 MessageBoxButton.YesNo, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                // The bilingual choice is offered only when _boolbil is set. Otherwise the export
                // is always single-language.
                _downDoubleLan = messageBoxResultDown.Equals(MessageBoxResult.Yes) ? true : false;
            }

            // The shared counter is raised before the limit is checked. A download beyond
            // MaxDownloadThreadCount undoes its own increment, so the counter only includes
            // downloads that were allowed to start.
            int threadCount = Interlocked.Increment(ref ViewModelGlobal.AvailableThreadCount);

            if (threadCount <= ViewModelGlobal.MaxDownloadThreadCount)
            {
                FileDownLoad fre = new FileDownLoad(this, _downDoubleLan, taskId,
                                        _taskInfo.Find(p=>p["taskId"]== _fileFragmentSearch.TaskId)["fileName"].ToString());
                fre.ShowDialog();

            }
            else
            {
                Interlocked.Decrement(ref ViewModelGlobal.AvailableThreadCount);
                MsgBox.MessageBox.Show(_mainPage.Owner, Resource.FilesEdit.DownloadFull,
                Resource.FilesEdit.BoxCaption,
                 MessageBoxButton.OK, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
            }

        }

        protected List<XLFSeg> ConvertToXLFSeg(List<Segs> tsegs)
        {
            List<XLFSeg> tuSegs = new List<XLFSeg>();
            foreach (Segs nexSeg in tsegs)
            {
                XLFSeg seg = new XLFSeg
                {
                    CandidateTgt = nexSeg.CandidateTgt,
                    IsATCache = nexSeg.IsATCache,
                    Mid = nexSeg.Mid,
                    OriginalFile = nexSeg.OriginalFile,
                    Score = nexSeg.Score,
                    SegComs = nexSeg.SegComs,
                    Tgt = nexSeg.Tgt,
                    TuId = nexSeg.TuId,
                    TuResType = nexSeg.TuResType,
                    Src = nexSeg.Src,
                    SrcConvertCache = nexSeg.SrcConvertCache
                    
                };
                tuSegs.Add(seg);
            }
            return tuSegs;
        }


        private void Button_Back_Click(object sender, RoutedEventArgs e)
        {
            // Back returns to the list this screen was opened from, by either constructor.
            FilesMore back = _myfileMore ?? _filesMore;
            back._filesEdit._mainPage.ContentPage.Content = back;
            
        }

        private void Button_DownFiles_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(_fileFragmentSearch.TaskId))
            {
                MsgBox.MessageBox.Show(_mainPage.Owner, Resource.FilesEdit.SelectFile, Resource.FilesEdit.BoxCaption,
                MessageBoxButton.OK, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                return;
            }

            // An open edit is saved first, so the exported version includes it.
            if (_bridEdit != null) Bor_EditSub(_bridEdit);

            ExportVersion(_fileFragmentSearch.TaskId);
        }


        #region 查找替换
        private void Button_FindAndReplace_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(_fileFragmentSearch.TaskId))
            {
                MsgBox.MessageBox.Show(_mainPage.Owner, Resource.FilesEdit.SelectFile, Resource.FilesEdit.BoxCaption,
                MessageBoxButton.OK, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                return;
            }
            FindAndReplace find = new FindAndReplace(this);

            find.Owner = _mainPage;

            find.Show();
        }
        #endregion    


        #endregion


        #region 查询框
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _fileFragmentSearch.SearchStatus = Com_Pp.SelectedValue.ToString();
        }

        /// <summary>
        /// The font size is saved to user settings. Reloading the page redraws every row, because
        /// each TextBlock reads the size when it is built.
        /// </summary>
        private void Com_FontSize_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (Com_FontSize.SelectedValue == null)
                return;
            CYVATEC.DrabeNor.WPF.Properties.Settings.Default.fontSize = int.Parse(Com_FontSize.SelectedValue.ToString());
            CYVATEC.DrabeNor.WPF.Properties.Settings.Default.Save();
            GetFileCorpus();
        }

        private void Button_SelectFileCorpus_Click(object sender, RoutedEventArgs e)
        {

            tb_select.Visibility = Visibility.Collapsed;
            btn_ReadySelect.Visibility = Visibility.Visible;
            if (string.IsNullOrEmpty(tbx_seek.Text.Trim()))
                return;
            SelectChange();
            tbx_seek.Text = string.Empty;
        }
        #endregion

        #region 分页

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Key == Key.Return)
            {
                // Enter jumps to the page typed in the box, clamped to the range 1 to _totalCount.
                // Digit keys go through; every other key is swallowed.
                if (string.IsNullOrEmpty(txt_CurrentPage.Text.Trim()))
                    return;
                int count;
                if (!int.TryParse(txt_CurrentPage.Text, out count))
                    return;
                if (count < 1)
                {
                    _fileFragmentSearch.PageIndex = 1;
                }
                else if (count > _totalCount)
                {
                    _fileFragmentSearch.PageIndex = (int)_totalCount;
                }
                else
                    _fileFragmentSearch.PageIndex = count;

                GetFileCorpus();
            }
            else if ((e.Key >= Key.D0 && e.Key <= Key.D9) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }

        }
        #endregion

        private void btn_switch_Click(object sender, RoutedEventArgs e)
        {
            int iSrc = com_src.SelectedIndex;
            com_src.SelectedIndex = com_tgt.SelectedIndex;
            com_tgt.SelectedIndex = iSrc;
        }

        #region 方向键选择搜索结果

        /// <summary>
        /// Arrow keys move the selection between cells. Up and Down move across row StackPanels
        /// within Grid_FileList; Left and Right move across the five columns of a row. Enter opens
        /// the selected cell for editing.
        /// </summary>
        private void FiEd_KeyDown(object sender, KeyEventArgs e)
        {
            if (bor_KeySelect != null)
            {
                Grid grdRow = FindParent<Grid>(bor_KeySelect);            //找到编辑border的行
                int brdCol = (int)bor_KeySelect.GetValue(Grid.ColumnProperty);   //编辑border的列

                StackPanel stackPanel = FindParent<StackPanel>(grdRow); //行的父级（用于判断控件在当前页的位置）
                // A row's position is its index among Grid_FileList's children, because each row
                // has its own StackPanel.
                int stackInd = Grid_FileList.Children.IndexOf(stackPanel);

                Grid grdTarget = null;
                int colTarget = brdCol;

                switch (e.Key)
                {
                    #region 上下左右
                    case Key.Up:
                        if (stackInd > 0)
                        {
                            StackPanel sack = Grid_FileList.Children[stackInd - 1] as StackPanel;
                            // Child 0 is always the row grid. Any later children are memory or
                            // note panels.
                            grdTarget = sack.Children[0] as Grid;
                        }
                        break;
                    case Key.Down:
                        if (stackInd < Grid_FileList.Children.Count - 1)
                        {
                            StackPanel sack = Grid_FileList.Children[stackInd + 1] as StackPanel;
                            grdTarget = sack.Children[0] as Grid;
                        }
                        break;

                    case Key.Left:
                        if (brdCol > 0)
                        {
                            grdTarget = grdRow;
                            colTarget = brdCol - 1;
                        }
                        break;

                    case Key.Right:
                        //4列0-4 到4停止，再加表里不协调，
                        if (brdCol < 4)
                        {
                            grdTarget = grdRow;
                            colTarget = brdCol + 1;
                        }
                        break;
                    #endregion

                    #region 回车
                    case Key.Return:
                        Border border = sender as Border;

                        if (bor_KeySelect != null && bor_KeySelect.Tag != null && border.Tag != null)
                        {
                            //先关闭前一个的编辑功能
                            //执行按钮点击
                            if (_editOrEnd)
                            {
                                Bor_Edit_ZK(bor_KeySelect);
                            }
                            else
                            {
                                bor_KeySelect = border;
                                bor_KeySelect.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#C3BDBA"));
                                bor_KeySelect.BorderThickness = new Thickness(1.5);
                                Bor_EditSub(bor_KeySelect);
                                border.Focusable = true;
                                border.Focus();
                            }
                        }
                        return;
                        #endregion

                }
                if (grdTarget != null)
                {
                    // The children of a row grid were added in column order, so the child index
                    // equals the column number.
                    Border b = grdTarget.Children[colTarget] as Border; //找到选择的border

                    bor_KeySelect.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#C5C5C5"));
                    bor_KeySelect.BorderThickness = new Thickness(0.5);
                    bor_KeySelect = null;

                    bor_KeySelect = b;
                    b.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#C3BDBA"));
                    b.BorderThickness = new Thickness(1.5);
                    b.Focusable = true;
                }
            }
        }

        private void Border_Tgt_MouseDown(object sender, MouseButtonEventArgs e)
        {

            Border border = sender as Border;
            if (bor_KeySelect != null)
            {
                bor_KeySelect.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#EEEEEE"));
                bor_KeySelect.BorderThickness = new Thickness(0, 0, 0, 1);
                border.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#C3BDBA"));
                border.BorderThickness = new Thickness(1.5);
                border.Focus();
                bor_KeySelect = border;
            }
            else
            {
                border.Focus();
                bor_KeySelect = border;
                bor_KeySelect.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#C3BDBA"));
                bor_KeySelect.BorderThickness = new Thickness(1.5);
            }
            // Before a new target cell is opened, the edit that is still open is saved, so its
            // text is not lost. A changed text reloads the page, which replaces every row, so the
            // clicked cell is found again by its segment id among the rows now shown.
            if (_bridEdit != null) Bor_EditSub(_bridEdit);
            object segId = border.Tag;
            border = Grid_FileList.Children.OfType<StackPanel>().Select(p => p.Children[0] as Grid).Where(g => g != null)
                .Select(g => (Border)g.Children[2]).FirstOrDefault(b => Equals(b.Tag, segId));
            if (border != null) Bor_Edit_ZK(border);
        }

        private void Border_bor_MouseDown(object sender, MouseButtonEventArgs e)
        {

            Bor_EditSub(_bridEdit);

            Border bor = sender as Border;

            // When the click came from the read-only source TextBox, the row Border is found by
            // walking up through the TextBlock that hosts it.
            if (sender is TextBox)
            {
                TextBox txb = sender as TextBox;
                TextBlock tBlock = FindParent<TextBlock>(txb);
                bor = FindParent<Border>(tBlock);
            }

            if (bor_KeySelect != null)
            {
                bor_KeySelect.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#EEEEEE"));
                bor_KeySelect.BorderThickness = new Thickness(0, 0, 0, 1);
            }
            bor_KeySelect = null;
            bor.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#C3BDBA"));
            bor.BorderThickness = new Thickness(1.5);
            bor.Focusable = true;
            bor.Focus();
            bor_KeySelect = bor;
        }

        #endregion


        #region 修改相关

        /// <summary>
        /// Turns a target cell into an editor. The TextBlock is swapped for a Grid with rows 0 to
        /// 2: the TextBox sits in row 0 and the action buttons in row 2. Row 1 is left empty. The
        /// Grid's Tag is the segment id, and _srcdata holds the segment being edited until
        /// Bor_EditSub saves it.
        /// </summary>
        private void Bor_Edit_ZK(Border bor)
        {
            // Only cells tagged with a segment id can be edited. The number and score cells carry
            // no Tag.
            if (bor.Tag == null)
                return;
            bor.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#EEEEEE"));
            bor.BorderThickness = new Thickness(0, 0, 0, 1);

            _srcdata = _fileCorpus.Find(o => o.Id == bor.Tag.ToString());

            TextBlock txb = bor.Child as TextBlock;

            bor.Child = null;
            Grid grd = new Grid();
            grd.Tag = _srcdata.Id;

            RowDefinition row0 = new RowDefinition();
            RowDefinition row1 = new RowDefinition();
            RowDefinition row2 = new RowDefinition();
            grd.RowDefinitions.Add(row0);
            grd.RowDefinitions.Add(row1);
            grd.RowDefinitions.Add(row2);

            TextBox txbEdit = new TextBox();
            txbEdit.Style = this.Resources["txb_TgtEdit"] as Style;
            // The highlight name is carried over to the TextBox so it can be handed back to the
            // TextBlock when editing ends.
            txbEdit.Name = txb.Name;
            txbEdit.Text = _srcdata.Fragment.CandidateTgt;
            txbEdit.SetValue(Grid.RowProperty, 0);

            txbEdit.FontSize = Settings.Default.fontSize;
      
            grd.Children.Add(txbEdit);


            Primitives.UniformGrid un = new Primitives.UniformGrid();
            un.Margin = new Thickness(5, 0, 5, 0);
            un.Columns = 3;
            un.Rows = 1;
            Button btn_T = new Button();
            btn_T.Content = Resource.FilesEdit.TransMemory;
            btn_T.Height = 30;
            btn_T.HorizontalAlignment = HorizontalAlignment.Stretch;
            btn_T.Style = this.Resources["btn_filesCorpusButton"] as Style;
            btn_T.Tag = "TM";
            btn_T.Click -= new RoutedEventHandler(btn_TranMemoryClick);
            btn_T.Click += new RoutedEventHandler(btn_TranMemoryClick);
            string s = string.Empty;
            if (_srcdata.Fragment.SegComs != null &&
               _srcdata.Fragment.SegComs.Count > 0)
                s = "(" + _srcdata.Fragment.SegComs.Count + ")";

            Button btn_N = new Button();
            btn_N.Content = Resource.FilesEdit.Postil + s;
            btn_N.Height = 30;
            btn_N.HorizontalAlignment = HorizontalAlignment.Stretch;
            btn_N.Style = this.Resources["btn_filesCorpusButton"] as Style;
            btn_N.Tag = "N";
            btn_N.Click -= new RoutedEventHandler(btn_TranMemoryClick);
            btn_N.Click += new RoutedEventHandler(btn_TranMemoryClick);

            Button btn_CurrentSrcCopy = new Button();
            btn_CurrentSrcCopy.Content = Resource.FilesEdit.CopySource;
            btn_CurrentSrcCopy.Height = 30;
            btn_CurrentSrcCopy.HorizontalAlignment = HorizontalAlignment.Stretch;
            btn_CurrentSrcCopy.Style = this.Resources["btn_filesCorpusButton"] as Style;
            btn_CurrentSrcCopy.Tag = "CopySrc";
            btn_CurrentSrcCopy.Click -= new RoutedEventHandler(btn_TranMemoryClick);
            btn_CurrentSrcCopy.Click += new RoutedEventHandler(btn_TranMemoryClick);
            un.Children.Add(btn_T);
            un.Children.Add(btn_N);
            un.Children.Add(btn_CurrentSrcCopy);

            un.SetValue(Grid.RowProperty, 2);

            grd.Children.Add(un);

            bor.Child = grd;

            bor.Focusable = false;
            bor_KeySelect = bor;
            // _bridEdit marks the one cell that is currently open. Any other click or the export
            // closes it first through Bor_EditSub, so at most one editor is open at a time.
            _bridEdit = bor;
            _editOrEnd = false;
            txbEdit.Focusable = true;
            txbEdit.Focus();

        }
        /// <summary>
        /// 修改语料方法
        /// </summary>
        private void Bor_EditSub(Border bor)
        {
            if (bor == null || bor.Tag == null) return;

            bor.Focusable = true;

            //stackPanel--》》Grid 3行2列 {Tag,Child},

            Grid gridRow = FindParent<Grid>(bor);
            StackPanel stackPanel = FindParent<StackPanel>(gridRow);
            // Any memory or note panel under the row belongs to the editor, so it is removed
            // together with it.
            if (stackPanel.Children.Count > 1)
            {
                //第二个grid
                stackPanel.Children.RemoveAt(1);
            }

            Grid gridCol = bor.Child as Grid;

            // Index 0 is the TextBox, because Bor_Edit_ZK adds it before the button strip.
            TextBox txbEdit = gridCol.Children[0] as TextBox;

            //编辑的框
            bor.Child = null;
            TextBlock txb = new TextBlock();
            txb.Style = this.Resources["txb_Tsegs"] as Style;

            txb.FontSize = Settings.Default.fontSize;

            Model.TB_FileFragment fileFragment = _fileCorpus.Find(o => o.Id == bor.Tag.ToString());
            txb.Name = txbEdit.Name;
            txb.Text = txbEdit.Text;
            bool isHighLight = false;
            txb = emStr(txb, out isHighLight);

            bor.Child = txb;
            // The server is called only when the text actually differs from the cached target.
            // Closing an unchanged editor costs no request and no reload.
            if (_srcdata.Fragment.CandidateTgt != txbEdit.Text)
            {
                foreach (Model.TB_FileFragment fmodel in _fileCorpus)
                {
                    if (fmodel.Equals(_srcdata))
                    {
                        fmodel.Fragment.CandidateTgt = txbEdit.Text;
                        break;
                    }
                }
                _srcdata.Fragment.CandidateTgt = txbEdit.Text;

                #region
                int srcLangNo = 0;
                int tgtLangNo = 0;
                Dictionary<string, object> task_InfoNow = _taskInfo.Find(p => p["taskId"] == _fileFragmentSearch.TaskId);

                srcLangNo = int.Parse(task_InfoNow["srcLanNo"].ToString());
                tgtLangNo = int.Parse(task_InfoNow["tgtLanNo"].ToString());



                Model.TbMemory mem = SpellAPIAndSqlMethods._defaultMemory;
                string memId = mem.Id;
                long lid = mem.Domain;
                string ck = mem.CompanyKey;

                string error = string.Empty;
                string result = SpellAPIAndSqlMethods.UpdateFileFragment(_srcdata.Id, txbEdit.Text, _srcdata.Fragment.SrcConvertCache.ConvertedText,
                                                                         srcLangNo, tgtLangNo, ck, memId, lid, ref error);
                if (!result.Equals("success"))
                {
                    MsgBox.MessageBox.Show(_mainPage.Owner, Resource.FilesEdit.ModifyFail + "[ErrorCode:" + error + "]", Resource.FilesEdit.BoxCaption,
                    MessageBoxButton.OK, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));

                }
                #endregion

                // The page is reloaded even if the save failed, so the display always shows what
                // the server holds.
                GetFileCorpus();
            }
            _srcdata = null;
            _bridEdit = null;
            // _editOrEnd true means nothing is open. Pressing Enter will then open an editor
            // instead of refreshing the open one.
            _editOrEnd = true;
        }


        #endregion

        #region 编辑项功能区
        /// <summary>
        /// Handles the three editor buttons. "CopySrc" puts the source text into the editor. "TM"
        /// lists up to three memory matches below the row. "N" shows the note box and up to three
        /// of the newest notes.
        /// </summary>
        private void btn_TranMemoryClick(object sender, RoutedEventArgs e)
        {
            Button currButton = sender as Button;
            Primitives.UniformGrid columnGrid = FindParent<Primitives.UniformGrid>(currButton);
            Grid g = FindParent<Grid>(columnGrid);
            Border border = FindParent<Border>(g);

            // Only acts when the clicked editor belongs to the segment held in _srcdata. Buttons
            // left over on a row whose edit has already ended are ignored.
            if (border.Tag == null || !border.Tag.ToString().Equals(_srcdata.Id)) return;



            List<Model.TB_FileFragment> tbmemoryL = new List<Model.TB_FileFragment>();

            Button button = sender as Button;

            if (button.Tag.ToString() == "CopySrc")
            {
                TextBox txbEdit = g.Children[0] as TextBox;
                txbEdit.Text = _srcdata.Fragment.SrcConvertCache.ConvertedText;

                border.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#C3BDBA"));
                border.BorderThickness = new Thickness(1.5);
                border.Focusable = true;
                border.Focus();
                bor_KeySelect = border;
                return;
            }

            if (button.Tag.ToString() == "AT")
            {
                return;
            }

            Grid gridserarch = FindParent<Grid>(border);
            StackPanel sPanel = FindParent<StackPanel>(gridserarch);
            // Only one panel at a time sits below a row. Opening memory replaces the notes panel,
            // and the other way round.
            if (sPanel.Children.Count > 1)
            {
                sPanel.Children.RemoveAt(1);

            }

            Grid OutGrid = new Grid();
            // The panel's Tag holds the segment id. The note insert and delete handlers read it
            // from here.
            OutGrid.Tag = _srcdata.Id;
            OutGrid.Margin = new Thickness(5);
            RowDefinition rowDefinition;

            if (button.Tag.ToString() == "TM")
            {
                ColumnDefinition col0 = new ColumnDefinition();
                ColumnDefinition col1 = new ColumnDefinition();
                ColumnDefinition col2 = new ColumnDefinition();
                ColumnDefinition col3 = new ColumnDefinition();
                ColumnDefinition col4 = new ColumnDefinition();

                OutGrid.ColumnDefinitions.Add(col0);
                OutGrid.ColumnDefinitions.Add(col1);
                OutGrid.ColumnDefinitions.Add(col2);
                OutGrid.ColumnDefinitions.Add(col3);
                OutGrid.ColumnDefinitions.Add(col4);

                OutGrid.ColumnDefinitions[0].Width = new GridLength(52, GridUnitType.Pixel);
                OutGrid.ColumnDefinitions[1].Width = new GridLength(1, GridUnitType.Star);
                OutGrid.ColumnDefinitions[2].Width = new GridLength(1, GridUnitType.Star);
                OutGrid.ColumnDefinitions[3].Width = new GridLength(80, GridUnitType.Pixel);
                OutGrid.ColumnDefinitions[4].Width = new GridLength(90, GridUnitType.Pixel);


                int src = 0;
                int tgt = 0;
                Dictionary<string, object> task_InfoNow = _taskInfo.Find(p => p["taskId"] == _fileFragmentSearch.TaskId);
                src = int.Parse(task_InfoNow["srcLanNo"].ToString());
                tgt = int.Parse(task_InfoNow["tgtLanNo"].ToString());


                tbmemoryL = SpellAPIAndSqlMethods.GetTransMemory(_srcdata.Id, src, tgt);

                if (tbmemoryL.Count == 0)
                {
                    rowDefinition = new RowDefinition();
                    rowDefinition.MinHeight = 20;
                    OutGrid.RowDefinitions.Add(rowDefinition);
                    Border brd = new Border();
                    brd.Style = this.Resources["bo_Bottom"] as Style;
                    TextBlock text_srcB = new TextBlock();
                    text_srcB.TextWrapping = TextWrapping.Wrap;
                    text_srcB.Text = Resource.FilesEdit.NotFindMemory;
                    text_srcB.Foreground = Brushes.Red;
                    brd.SetValue(Grid.RowProperty, OutGrid.RowDefinitions.Count - 1);
                    brd.SetValue(Grid.ColumnProperty, 2);
                    text_srcB.VerticalAlignment = VerticalAlignment.Center;
                    brd.Child = text_srcB;
                    OutGrid.Children.Add(brd);
                }
                else
                {
                    // k counts the matches shown. After the third match the loop breaks, so at
                    // most 3 matches are displayed whatever the service returns.
                    int k = 1;
                    bool mark;
                    foreach (Model.TB_FileFragment file in tbmemoryL)
                    {

                        rowDefinition = new RowDefinition();
                        rowDefinition.MinHeight = 20;
                        OutGrid.RowDefinitions.Add(rowDefinition);

                        Border brd = new Border();
                        brd.Style = this.Resources["bo_Bottom"] as Style;

                        #region mark

                        TextBlock text_srcB = new TextBlock();
                        text_srcB.TextWrapping = TextWrapping.Wrap;
                        text_srcB.Text = file.Fragment.SrcConvertCache.ConvertedText;

                        text_srcB = emStr(text_srcB, out mark);

                        brd.SetValue(Grid.RowProperty, OutGrid.RowDefinitions.Count - 1);
                        brd.SetValue(Grid.ColumnProperty, 1);
                        text_srcB.VerticalAlignment = VerticalAlignment.Center;
                        brd.Child = text_srcB;
                        OutGrid.Children.Add(brd);

                        //add tgt
                        Border brdTgt = new Border();
                        brdTgt.ToolTip = Resource.FilesEdit.ClickReference;
                        brdTgt.Style = this.Resources["bo_Bottom"] as Style;
                        // Clicking a match's target copies it into the open editor.
                        // btn_TgtString_Get locates that editor by position.
                        brdTgt.MouseDown -= new MouseButtonEventHandler(btn_TgtString_Get);
                        brdTgt.MouseDown += new MouseButtonEventHandler(btn_TgtString_Get);
                        TextBlock text_Tgt = new TextBlock();
                        text_Tgt.TextWrapping = TextWrapping.Wrap;
                        text_Tgt.Text = file.Fragment.CandidateTgt;
                        text_Tgt.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#898989"));
                        brdTgt.SetValue(Grid.RowProperty, OutGrid.RowDefinitions.Count - 1);
                        brdTgt.SetValue(Grid.ColumnProperty, 2);
                        text_Tgt.VerticalAlignment = VerticalAlignment.Center;
                        brdTgt.Child = text_Tgt;
                        OutGrid.Children.Add(brdTgt);

                        #endregion

                        rowDefinition = new RowDefinition();
                        OutGrid.RowDefinitions.Add(rowDefinition);


                        Grid grid = new Grid();

                        RowDefinition r0_2 = new RowDefinition();
                        r0_2.MinHeight = 20;
                        grid.RowDefinitions.Add(r0_2);

                        for (int kk = 0; kk < 5; kk++)
                        {
                            ColumnDefinition col1_1 = new ColumnDefinition();

                            switch (kk)
                            {
                                case 0:
                                    col1_1.Width = new GridLength(50, GridUnitType.Pixel);
                                    grid.ColumnDefinitions.Add(col1_1);
                                    break;
                                case 1:
                                    col1_1.Width = new GridLength(2, GridUnitType.Pixel);
                                    grid.ColumnDefinitions.Add(col1_1);
                                    break;
                                case 2:
                                    col1_1.Width = new GridLength(1, GridUnitType.Star);
                                    grid.ColumnDefinitions.Add(col1_1);
                                    StackPanel cellPanel = new StackPanel();
                                    cellPanel.Margin = new Thickness(5);
                                    cellPanel.SetValue(Grid.ColumnProperty, kk);
                                    cellPanel.SetValue(Grid.RowProperty, 0);
                                    TextBlock tb_sepp = new TextBlock();
                                    tb_sepp.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#d0d0d0"));
                                    string memory = string.Empty;
                                    if (file.Fragment.TransMemory != null && file.Fragment.TransMemory.Memory != null)
                                    {
                                        // A memory named "机器翻译" is shown with the
                                        // machine-translation label, as is a missing memory. Any
                                        // other name is shown as the memory name.
                                        if (file.Fragment.TransMemory.Memory == null || file.Fragment.TransMemory.Memory.Equals("机器翻译"))
                                            tb_sepp.Text = string.Format(Resource.FilesEdit.MachineTranslation, Resource.FilesEdit.TransFrom);
                                        else
                                        {

                                            memory = file.Fragment.TransMemory.Memory;
                                            tb_sepp.Text = Resource.FilesEdit.MemoryName + "：" + memory;
                                        }
                                    }
                                    else
                                        tb_sepp.Text = string.Format(Resource.FilesEdit.MachineTranslation, Resource.FilesEdit.TransFrom);

                                    cellPanel.Children.Add(tb_sepp);
                                    grid.Children.Add(cellPanel);

                                    break;
                                case 3:
                                    col1_1.Width = new GridLength(1, GridUnitType.Star);
                                    // Column 3 is given a width but never added to the grid, so
                                    // this panel lands in the grid's last column.
                                    cellPanel = new StackPanel();
                                    cellPanel.Margin = new Thickness(5);
                                    cellPanel.SetValue(Grid.ColumnProperty, kk);
                                    cellPanel.SetValue(Grid.RowProperty, 0);
                                    tb_sepp = new TextBlock();
                                    tb_sepp.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#d0d0d0"));
                                    tb_sepp.Text = file.Fragment.Score == 0 ? string.Format("{0}<75%", Resource.FilesEdit.MatchRate) : Resource.FilesEdit.MatchRate + file.Fragment.Score + "%";

                                    cellPanel.Children.Add(tb_sepp);
                                    grid.Children.Add(cellPanel);
                                    break;
                                case 4:
                                    col1_1.Width = new GridLength(170, GridUnitType.Pixel);
                                    grid.ColumnDefinitions.Add(col1_1);
                                    break;
                            }
                        }


                        grid.SetValue(Grid.RowProperty, OutGrid.RowDefinitions.Count - 1);
                        grid.SetValue(Grid.ColumnProperty, 2);


                        OutGrid.Children.Add(grid);

                        if (k < 3)
                        {
                            k++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            else if (button.Tag.ToString() == "N")
            {
                ColumnDefinition col0 = new ColumnDefinition();
                ColumnDefinition col1 = new ColumnDefinition();
                ColumnDefinition col2 = new ColumnDefinition();
                ColumnDefinition col3 = new ColumnDefinition();
                ColumnDefinition col4 = new ColumnDefinition();

                OutGrid.ColumnDefinitions.Add(col0);
                OutGrid.ColumnDefinitions.Add(col1);
                OutGrid.ColumnDefinitions.Add(col2);
                OutGrid.ColumnDefinitions.Add(col3);
                OutGrid.ColumnDefinitions.Add(col4);

                OutGrid.ColumnDefinitions[0].Width = new GridLength(50, GridUnitType.Pixel);
                OutGrid.ColumnDefinitions[1].Width = new GridLength(1, GridUnitType.Star);
                OutGrid.ColumnDefinitions[2].Width = GridLength.Auto;
                OutGrid.ColumnDefinitions[3].Width = GridLength.Auto;
                OutGrid.ColumnDefinitions[4].Width = GridLength.Auto;

                rowDefinition = new RowDefinition();
                rowDefinition.Height = new GridLength(40);
                OutGrid.RowDefinitions.Add(rowDefinition);

                TextBox txb = new TextBox();
                txb.TextWrapping = TextWrapping.Wrap;
                txb.SetValue(Grid.ColumnProperty, 1);
                txb.Margin = new Thickness(5);

                OutGrid.Children.Add(txb);


                Button btn = new Button();
                btn.Style = this.Resources["btn_sty"] as Style;
                btn.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                btn.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
                btn.Content = Resource.FilesEdit.Submit;
                btn.Width = 60;
                btn.Margin = new Thickness(5);
                btn.Click -= new RoutedEventHandler(btn_NotesInsert_Click);
                btn.Click += new RoutedEventHandler(btn_NotesInsert_Click);

                btn.SetValue(Grid.ColumnProperty, 3);
                btn.SetValue(Grid.ColumnSpanProperty, 2);
                OutGrid.Children.Add(btn);

                if (_srcdata.Fragment.SegComs != null &&
                   _srcdata.Fragment.SegComs.Count > 0)
                {
                    // When notes already exist, the input row is collapsed to 0 height. "Add note"
                    // opens it again at 40.
                    OutGrid.RowDefinitions[0].Height = new GridLength(0);

                    // b walks backwards from the newest note and i counts the notes shown, so the
                    // 3 most recent notes appear, newest first.
                    for (int i = 0, b = _srcdata.Fragment.SegComs.Count - 1; b >= 0 && i < 3; b--)
                    {

                        i++;
                        CYVATEC.DrabeNor.WPF.Lib.SegCom sec = _srcdata.Fragment.SegComs[b];

                        rowDefinition = new RowDefinition();
                        rowDefinition.MinHeight = 20;
                        OutGrid.RowDefinitions.Add(rowDefinition);

                        TextBlock txbSrcSeg = new TextBlock();
                        txbSrcSeg.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#898989"));

                        txbSrcSeg.TextWrapping = TextWrapping.Wrap;
                        txbSrcSeg.VerticalAlignment = VerticalAlignment.Center;
                        txbSrcSeg.Text = i + ".  " + sec.Content;
                        txbSrcSeg.SetValue(Grid.RowProperty, OutGrid.RowDefinitions.Count - 1);
                        txbSrcSeg.SetValue(Grid.ColumnProperty, 1);

                        OutGrid.Children.Add(txbSrcSeg);

                        TextBlock textBlock = new TextBlock();
                        textBlock.Margin = new Thickness(5, 0, 5, 0);
                        textBlock.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#898989"));
                        textBlock.TextWrapping = TextWrapping.NoWrap;
                        textBlock.Text = sec.Date.ToString("yyyy-MM-dd    HH:mm:ss");
                        textBlock.VerticalAlignment = VerticalAlignment.Center;
                        textBlock.SetValue(Grid.RowProperty, OutGrid.RowDefinitions.Count - 1);
                        textBlock.SetValue(Grid.ColumnProperty, 2);
                        OutGrid.Children.Add(textBlock);


                        Button btnAddNote = new Button();
                        btnAddNote.Margin = new Thickness(5, 0, 5, 0);
                        btnAddNote.Style = this.Resources["linkButton"] as Style;
                        btnAddNote.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                        btnAddNote.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
                        btnAddNote.Content = Resource.FilesEdit.AddNote;

                        btnAddNote.Click -= new RoutedEventHandler(btn_AddNotes_Click);
                        btnAddNote.Click += new RoutedEventHandler(btn_AddNotes_Click);

                        btnAddNote.SetValue(Grid.RowProperty, OutGrid.RowDefinitions.Count - 1);
                        btnAddNote.SetValue(Grid.ColumnProperty, 3);
                        OutGrid.Children.Add(btnAddNote);

                        Button btnDelete = new Button();
                        btnDelete.Margin = new Thickness(5, 0, 5, 0);
                        // The delete button carries its note's id, which btn_NotesDelete_Click
                        // sends to the server.
                        btnDelete.Tag = sec.SegId;

                        Image img = new Image();
                        img.Source = new BitmapImage(new Uri("pack://application:,,,/images/ico/projDel.png"));
                        btnDelete.Content = img;
                        btnDelete.Height = 20;

                        btnDelete.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#f9f9f9"));
                        btnDelete.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#f9f9f9"));
                        btnDelete.BorderThickness = new Thickness(0);
                        btnDelete.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                        btnDelete.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;

                        btnDelete.Click -= new RoutedEventHandler(btn_NotesDelete_Click);
                        btnDelete.Click += new RoutedEventHandler(btn_NotesDelete_Click);
                        btnDelete.SetValue(Grid.RowProperty, OutGrid.RowDefinitions.Count - 1);
                        btnDelete.SetValue(Grid.ColumnProperty, 4);
                        OutGrid.Children.Add(btnDelete);

                    }

                }
            }

            sPanel.Children.Add(OutGrid);

        }


        /// <summary>
        /// Saves a new note. If the segment already had more than 2 notes, the oldest, at index 0,
        /// is deleted. This keeps a segment at about three notes, matching the three shown.
        /// </summary>
        private void btn_NotesInsert_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            Grid grid = FindParent<Grid>(button);
            // Row 0 is the input box, which is collapsed again once the note has been submitted.
            grid.RowDefinitions[0].Height = new GridLength(0);
            TextBox tx = grid.Children[0] as TextBox;

            if (string.IsNullOrEmpty(tx.Text.Trim()))
                return;
            if (SpellAPIAndSqlMethods.InsertSecCom(grid.Tag.ToString(), tx.Text.Trim()))
            {
                if (_srcdata.Fragment.SegComs != null && _srcdata.Fragment.SegComs.Count > 2)
                    SpellAPIAndSqlMethods.DeleteSecCom(grid.Tag.ToString(), _srcdata.Fragment.SegComs[0].SegId);
                GetFileCorpus();
            }

        }

        private void btn_AddNotes_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            Grid grid = FindParent<Grid>(button);
            grid.RowDefinitions[0].Height = new GridLength(40);
        }

        private void btn_NotesDelete_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            Grid grid = FindParent<Grid>(button);
            if (SpellAPIAndSqlMethods.DeleteSecCom(grid.Tag.ToString(), button.Tag.ToString()))
                GetFileCorpus();

        }
        #endregion

        #region 删除项目
        /// <summary>
        /// Deletes a project after confirmation. If the open file belongs to this project, the
        /// segment view and its paging are cleared first, so nothing stays shown for a task that no
        /// longer exists.
        /// </summary>
        private void btn_ProjectDelete(object sender, RoutedEventArgs e)
        {
            MessageBoxResult resultConfirm = MsgBox.MessageBox.Show(_mainPage.Owner, Resource.FilesEdit.DeleteConfirm, Resource.FilesEdit.BoxCaption,
                                               MessageBoxButton.OKCancel, UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                
            if (resultConfirm == MessageBoxResult.OK)
            { 
            Button button = sender as Button;
            Grid grid = FindParent<Grid>(button);
            StackPanel stackPanel = FindParent<StackPanel>(grid);
            if (stackPanel.Children.Count > 1)
            {
                Grid g = stackPanel.Children[1] as Grid;
                foreach (Border bor in g.Children)
                {
                    if (bor.Tag.Equals(_fileFragmentSearch.TaskId))
                    {
                        _fileFragmentSearch.TaskId = string.Empty;
                        Grid_FileList.Children.Clear();
                        btn_next.IsEnabled = false;
                        btn_pre.IsEnabled = false;
                        btn_last.IsEnabled = false;
                        btn_home.IsEnabled = false;
                        btn_jump.IsEnabled = false;
                        txt_CurrentPage.Text = string.Empty;
                        break;
                    }
                }
            }

            StackPanel sPanelFather = FindParent<StackPanel>(stackPanel);
            string error = string.Empty;
            // The entry is removed from the list only after the server confirms the delete.
            if (SpellAPIAndSqlMethods.DeleteProject(grid.Tag.ToString(), ref error))
            {
                sPanelFather.Children.Remove(stackPanel);
                if (sPanelFather.Children.Count == 0)
                {
                    Button_More.IsEnabled = false;
                    StackPanel panelNull = new StackPanel();
                    panelNull.Margin = new Thickness(0, 200, 0, 0);
                    Image imgNull = new Image();
                    imgNull.Source = new BitmapImage(new Uri("pack://application:,,,/images/empty.png"));
                    imgNull.HorizontalAlignment = HorizontalAlignment.Center;
                    imgNull.Height = 89;
                    imgNull.Width = 125;
                    panelNull.Children.Add(imgNull);
                    TextBlock txbNull = new TextBlock();
                    txbNull.Text = Resource.FilesEdit.DataNull;
                    txbNull.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#009dec"));
                    txbNull.HorizontalAlignment = HorizontalAlignment.Center;
                    txbNull.FontSize = 20;
                    panelNull.Children.Add(txbNull);
                    Grid_FileList.Children.Add(panelNull);
                }
            }

            // Rebuilds the project list from the server whatever the outcome of the delete.
            GetProjects();


            }
        }
        //编辑状态下 获取目标段落
        private void btn_TgtString_Get(object sender, MouseButtonEventArgs e)
        {
            Border brdEditTgtBtn = sender as Border;
            TextBlock txb = brdEditTgtBtn.Child as TextBlock;
            Grid gridRows = FindParent<Grid>(brdEditTgtBtn);
            StackPanel stackPanel = FindParent<StackPanel>(gridRows);
            Grid grid0 = stackPanel.Children[0] as Grid;
            Border brdEdit = grid0.Children[2] as Border;

            Grid grid1 = brdEdit.Child as Grid;

            TextBox txbEdit = grid1.Children[0] as TextBox;
            txbEdit.Text = txb.Text;


            brdEdit.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#C3BDBA"));
            brdEdit.BorderThickness = new Thickness(1.5);
            brdEdit.Focusable = true;
            brdEdit.Focus();
            bor_KeySelect = brdEdit;
            // Child 1 is the memory panel that holds the clicked match.
            stackPanel.Children.RemoveAt(1);
        }




        #endregion


        private void btn_Tgt_Quote(object sender, RoutedEventArgs e)
        {
             
        }

        private void btn_T_subClick(object sender, RoutedEventArgs e)
        {
        }

        #region 分页按钮
        private void btn_home_Click(object sender, RoutedEventArgs e)
        {
            _fileFragmentSearch.PageIndex = 1;
            GetFileCorpus();
        }

        private void btn_last_Click(object sender, RoutedEventArgs e)
        {
            // _totalCount is a long but the page index is an int, hence the cast.
            _fileFragmentSearch.PageIndex = (int)_totalCount;
            GetFileCorpus();
        }

        private void btn_jump_Click(object sender, RoutedEventArgs e)
        {

            if (string.IsNullOrEmpty(txt_CurrentPage.Text.Trim()))
                return;
            int count;
            if (!int.TryParse(txt_CurrentPage.Text, out count))
                return;
            if (count < 1)
            {
                _fileFragmentSearch.PageIndex = 1;
            }
            else if (count > _totalCount)
            {
                _fileFragmentSearch.PageIndex = (int)_totalCount;
            }
            else
                _fileFragmentSearch.PageIndex = count;

            GetFileCorpus();
        }

        private void btn_next_Click(object sender, RoutedEventArgs e)
        {
            _fileFragmentSearch.PageIndex += 1;
            GetFileCorpus();
        }

        private void btn_pre_Click(object sender, RoutedEventArgs e)
        {
            _fileFragmentSearch.PageIndex -= 1;
            GetFileCorpus();
        }

        #endregion

        /// <summary>
        /// Builds the export file name. Every '#' becomes '.', and the target language code is
        /// inserted before the extension. For example, "report#docx" with code "en" becomes
        /// "report_en.docx". The name must contain a '.' after this replacement.
        /// </summary>
        private string GetFileDisplayName(string sourceFileName,int tgtLangNo)
        {
            if (string.IsNullOrEmpty(sourceFileName))
            {
                return string.Empty;
            }

            string putFileName = sourceFileName.Replace('#', '.');

            string ext = System.IO.Path.GetExtension(putFileName);
             
            return putFileName.Substring(0, putFileName.LastIndexOf(".")) + "_" + 
                SpellAPIAndSqlMethods._languangList.Find(o => o.No == tgtLangNo).Code + ext;  
 
        }

        /// <summary>
        /// A new page size is saved to the options file and the view restarts at page 1. If the
        /// selection cannot be parsed, the size falls back to 10, and the page is reloaded either
        /// way.
        /// </summary>
        private void pageCount_SelectChange(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                _fileFragmentSearch.PageSize = int.Parse(com_PageNum.SelectedValue.ToString());

                ViewModelGlobal._OptionInfo = XMLManager.GetOption();
                ViewModelGlobal._OptionInfo.PageCount = _fileFragmentSearch.PageSize.ToString();
                XMLManager.UpdateOptionNode(ViewModelGlobal._OptionInfo);
               
            }
            catch
            {
                _fileFragmentSearch.PageSize = 10;
            }
            finally
            {
                _fileFragmentSearch.PageIndex = 1;
                GetFileCorpus();
            }
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            _fileFragmentSearch.TgtTextKey = SearchText.Text.ToString().Trim();
        }

        /// <summary>
        /// The low 16 bits of lParam. For example, 0x00200010 gives 16.
        /// </summary>
        public static int GET_X_LPARAM(int lParam)
        {
            return lParam & 0xFFFF;
        }

        /// <summary>
        /// The high part of lParam, found with an arithmetic shift. For example, 0x00200010 gives
        /// 32.
        /// </summary>
        public static int GET_Y_LPARAM(int lParam)
        {
            return lParam >> 16;
        }

        private void tbx_seek_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbx_seek_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        private void tbx_seek_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void Button_select_Click(object sender, RoutedEventArgs e)
        {
            tb_select.Visibility = Visibility.Visible;
            btn_ReadySelect.Visibility = Visibility.Collapsed;
        }
        //查询语料
        private void btn_QueryCorpus_Click(object sender, RoutedEventArgs e)
        {
            _fileFragmentSearch.SearchStatus = Com_Pp.SelectedValue.ToString();
            _fileFragmentSearch.PageIndex = 1;

            GetFileCorpus();
        }

        /// <summary>
        /// Hit-test codes. Several names share a value, such as HTSIZE and HTGROWBOX at 4, or
        /// HTREDUCE and HTMINBUTTON at 8.
        /// </summary>
        public enum HitTest : int
        {
            HTERROR = -2,
            HTTRANSPARENT = -1,
            HTNOWHERE = 0,
            HTCLIENT = 1,
            HTCAPTION = 2,
            HTSYSMENU = 3,
            HTGROWBOX = 4,
            HTSIZE = 4,
            HTMENU = 5,
            HTHSCROLL = 6,
            HTVSCROLL = 7,
            HTMINBUTTON = 8,
            HTMAXBUTTON = 9,
            HTLEFT = 10,
            HTRIGHT = 11,
            HTTOP = 12,
            HTTOPLEFT = 13,
            HTTOPRIGHT = 14,
            HTBOTTOM = 15,
            HTBOTTOMLEFT = 16,
            HTBOTTOMRIGHT = 17,
            HTBORDER = 18,
            HTREDUCE = 8,
            HTZOOM = 9,
            HTSIZEFIRST = 10,
            HTSIZELAST = 17,
            HTOBJECT = 19,
            HTCLOSE = 20,
            HTHELP = 21,
        }
    }
}
