/*
 * Drives a WPF window with three modes: a sentence-pair search over Excel files the user picks, a
 * vocabulary list built from the GE collection, and an embedded web browser for online dictionary
 * pages. A sentence search reads every selected file through OLE DB into TU_Upload, keeps the
 * pairs whose source or target contains the keyword in pipei, and hands them to Binding, which
 * slices out one page of Num rows. The paging buttons change _pageIndex or _pageIndex1, and
 * SetPageButtonEnabled or SetPageButtonEnabled1 then sets the buttons and rebinds. The two
 * language combo boxes are kept on opposite entries, and those selected values decide which
 * spreadsheet columns become source and target.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace CYVATEC.DrabeNor.WPF.UI {
    
    
    /// <summary>
    /// 用户界面
    /// </summary>
    public partial class Translate : Window {
        
        public System.Windows.Threading.DispatcherTimer ShowTimer;
        
        private string language = "";
        private string a = "你好";
        /// <summary>
        /// Page size for both grids; Binding and Bindingcihui receive it as number and use it to
        /// compute the page count.
        /// </summary>
        public const int Num = 10;
        private int page;
        private int _pageIndex = 1; //当前页
        private int _totalCount = 0;  //总行数
        private int _pageCount = 0;   //总页数
        private int _pageIndex1 = 1; 
        private int _totalCount1 = 0;  //总行数
        private int _pageCount1 = 0;
        public static string code = "zs";   //当前语言代码
        public static long total = 0; //总数量
        private LingoDBServerClient.LingoDBServerClient Client_ = new LingoDBServerClient.LingoDBServerClient();
        public string Company_code;
       
        private Dictionary<string, string> Sourcelan = new Dictionary<string, string>();   //打开的记忆库语言对应代码
        private List<Model.OpenLangCode> OPENLAN = new List<Model.OpenLangCode>();   //打开的库形成的语言对信息集合

        private List<Model.TU_ku> infoList;  //显示记忆库集合
        private string pro; //句对型打开的源语言
        private string proch;
        private string yyy;   //源语言对应的代码
        private string mbyy;
        private List<Model.TU_ku> TU_Upload;
        private List<Model.TU_ku> TUku;
        private List<LingoDBServerClient.GE> GE;
        private List<Model.GE_ku> GEku;
        /// <summary>
        /// Results of the most recent sentence search; every paging handler rebinds from this list,
        /// so paging never reloads the files.
        /// </summary>
        private List<Model.TU_ku> pipei;
        private bool value = true;
        /// <summary>
        /// Held as a field so the files chosen in upload_Click are still known when upload_ reads
        /// them during a later search.
        /// </summary>
        private Microsoft.Win32.OpenFileDialog fileDialog = new Microsoft.Win32.OpenFileDialog();

        private delegate void ThreadDelegate();

        /// <summary>
        /// A titled item with a selection flag; ObservableNodeList turns the selected titles into
        /// text.
        /// </summary>
        public class Node
        {
            public Node(string n)
            {
                Title = n;
            }
            public string Title { get; set; }
            public bool IsSelected { get; set; }
        }

        public class ObservableNodeList : ObservableCollection<Node>
        {
            public ObservableNodeList() : base() { }
            /// <summary>
            /// Joins the titles of selected nodes with commas, e.g. nodes A (selected), B, C
            /// (selected) give "A,C"; with nothing selected the result is an empty string.
            /// </summary>
            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();
                foreach (Node node in Items)
                {
                    if (node.IsSelected)
                    {
                        sb.Append(node.Title);
                        sb.Append(',');
                    }
                }
                // TrimEnd removes the comma appended after the last selected title.
                return sb.ToString().TrimEnd(','); ;
            }
        }
        /// <summary>
        /// The go-to-page buttons stay disabled until a first Binding or Bindingcihui call turns
        /// them on.
        /// </summary>
        public Translate()
        {
            InitializeComponent();
            load();
            btngo.IsEnabled = false;
            btngo1.IsEnabled = false;
        }

        #region 网络词汇
        /// <summary>
        /// 初始化分页按钮与网页
        /// </summary>
        public void load()
        {
            // All eight paging buttons start disabled; Binding, Bindingcihui and the click
            // handlers enable them once a result exists.
            btnNext.IsEnabled = false;
            btnUp.IsEnabled = false;
            moye.IsEnabled = false;
            shouye.IsEnabled = false;
            btnNext1.IsEnabled = false;
            btnUp1.IsEnabled = false;
            moye1.IsEnabled = false;
            shouye1.IsEnabled = false;
            // Button and label texts start in sentence-pair mode; change_Click compares the button
            // text to decide which mode to switch to.
            change.Content = "切换到词汇";
            namelook.Text = "句对查询";
            ku.Text = "记忆库名称";
            webbrowser.Navigate("http://translate.google.cn/");
        }

        public void SuppressScriptErrors(WebBrowser wb, bool Hide)
        {
        }


        /// <summary>
        /// Navigates the browser to the dictionary page whose name matches the chosen item's
        /// Content, searching for the term in field a; items with null Content are ignored.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Assumes the event added at least one item, which holds for a single-selection
            // ComboBox choosing an entry.
            ComboBoxItem ck = (ComboBoxItem)e.AddedItems[0];
            if (ck.Content!=null)
            {
                System.Windows.Controls.ComboBoxItem cm = (System.Windows.Controls.ComboBoxItem)e.AddedItems[0];
                language = cm.Content.ToString();
                if (language == "法语助手")
                {
                    string uu = System.Uri.EscapeUriString(a);
                    webbrowser.Navigate("http://www.frdic.com/dicts/fr/" + a);
                }
                if (language == "必应词典")
                {
                   
                    string uu = System.Uri.EscapeUriString(a);
                    webbrowser.Navigate("http://cn.bing.com/dict/search?q=" + uu);
                }
                if (language == "迈迪德语")
                {
                    string uu = System.Uri.EscapeUriString(a);
                    webbrowser.Navigate("http://www.mydict.com/index.php?controller=Dict_German&action=Search&keyword=" + a);
                }
                if (language == "沪江小d")
                {
                    string uu = System.Uri.EscapeUriString(a);
                    webbrowser.Navigate("http://dict.hjenglish.com/jp/cj/" + uu);
                }
                if (language == "维基百科")
                {
                    string uu = System.Uri.EscapeUriString(a);
                    webbrowser.Navigate("http://zh.wikipedia.org/wiki/" + uu);
                }
                if (language == "goo辞书")
                {
                    string uu = System.Uri.EscapeUriString(a);
                    webbrowser.Navigate("http://dictionary.goo.ne.jp/srch/all/" + uu + "/m0u/");
                }
                if (language == "谷歌翻译")
                {
                    string uu = System.Uri.EscapeUriString(a);
                    // This page also puts the static language code into the path, so it depends on
                    // whatever code holds at this moment.
                    webbrowser.Navigate("http://translate.google.cn/#zh-CN/" + code + "/" + uu);
                }
            }
        }
        #endregion



        #region 查找，筛选记忆库内容
        /// <summary>
        /// Shows page currentSize of upload with number rows per page and updates the total, page
        /// count and next/last buttons; a null upload leaves an empty list, which triggers the
        /// no-data message.
        /// </summary>
        private void Binding(int number, int currentSize,List<Model.TU_ku> upload)
        {
            Total.Text = Num.ToString();
            btngo.IsEnabled = true;
            //将筛选后的句对进行添加
            TUku = new List<Model.TU_ku>();
            // Copies upload into a fresh list, so later changes to infoList do not touch the
            // caller's list.
            if(upload!=null)
            {
                value = false;
                TUku.AddRange(upload);
                infoList = TUku;
            }
            //将记忆库名称转为List字符串
            string[] kk = frmCheckedComboBox1.Text.ToString().Split(',');
            if (kk[0] == "")
            {
                kk = new string[0];
            }
            infoList=  TUku;
             // total is static and holds the count from the last sentence search.
             total = infoList.Count;
            //控制总数量―查询结果数量
             if (total <= 0)
             {
                 MsgBox.MessageBox.Show(this.Owner, "没有符合条件的数据信息，请重新输入正确的内容！", "芝麻快译信息提示", MessageBoxButton.OK, "zs");
             }
            _totalCount = Convert.ToInt32(total);
            tbTotal.Text = _totalCount.ToString();
            // Rounds the page count up, e.g. 23 rows with number 10: 23 % 10 = 3, so 23 / 10 + 1 =
            // 3 pages.
            if (_totalCount % number == 0)
                _pageCount = _totalCount / number;
            else
                _pageCount = _totalCount / number + 1;//绑定总页数

            // The two checks run in order: more than one page enables Next/Last, then being on or
            // past the last page disables them again, e.g. 3 pages on page 3 ends disabled.
            if (_pageCount > 1)
            {
                //控制在第一页按钮的显示状态
                btnNext.IsEnabled = true;
                moye.IsEnabled = true;
            }
            if (_pageCount <= currentSize)
            {
                //控制在第一页按钮的显示状态
                btnNext.IsEnabled = false;
                moye.IsEnabled = false;
            }
            //绑定该页显示的数据
            infoList = infoList.Take(number * currentSize).Skip(number * (currentSize - 1)).ToList();
            // With zero results the total is still shown as one page, so the go-to check in
            // btnGo_Click compares against 1.
            if (_pageCount == 0)
                tbkTotal.Text = "1";
            else
                tbkTotal.Text = _pageCount.ToString();
            tbkCurrentsize.Text = currentSize.ToString();
            DataGrid.ItemsSource = infoList;
        }
        #endregion



        #region 记忆库分页驱动事件
        ///// <summary>
        ///// 跳转到上一页
        ///// </summary>
        ///// <param name="sender"></param>
        ///// <param name="e"></param>
        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            // Only the index changes here; SetPageButtonEnabled checks it against the page count
            // and rebinds.
            _pageIndex--;
            SetPageButtonEnabled();
        }

        ///// <summary>
        ///// 跳转到下一页
        ///// </summary>
        ///// <param name="sender"></param>
        ///// <param name="e"></param>
        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            _pageIndex++;
            SetPageButtonEnabled();
        }

        ///// <summary>
        ///// 跳转到指定页
        ///// </summary>
        ///// <param name="sender"></param>
        ///// <param name="e"></param>
        private void btnGo_Click(object sender, RoutedEventArgs e)
        {

            // Clamps the requested page to the range 1 to the displayed page count, e.g. 5 with 3
            // pages binds page 3 and -2 binds page 1.
            if (txtPageIndex.Text != "")
            {
                // Non-numeric text is ignored and the current page stays.
                int aa;
                if (!int.TryParse(txtPageIndex.Text, out aa)) return;
                _pageIndex = aa;
                // The page count is read back from the label that Binding fills, so it is at least
                // 1 even with no results.
                int count = int.Parse(tbkTotal.Text);
                // In this branch Binding runs before the four buttons are set, so these
                // assignments win; in the other branches the buttons are set first and Binding may
                // then disable Next/Last again.
                if (aa > 1 && aa < count)
                {
                    Binding(Num, _pageIndex,pipei);
                    shouye.IsEnabled = true;
                    btnUp.IsEnabled = true;
                    btnNext.IsEnabled = true;
                    moye.IsEnabled = true;
                }
                else if (aa == 1)
                {
                    //控制在第一页按钮的显示状态
                    shouye.IsEnabled = false;
                    btnUp.IsEnabled = false;
                    btnNext.IsEnabled = true;
                    moye.IsEnabled = true;
                    Binding(Num, _pageIndex, pipei);
                }
                else if (aa == count)
                {
                    //控制在尾页按钮的显示状态
                    btnNext.IsEnabled = false;
                    moye.IsEnabled = false;
                    shouye.IsEnabled = true;
                    btnUp.IsEnabled = true;
                    Binding(Num, _pageIndex, pipei);
                }
                else if (aa < 1)
                {
                    _pageIndex = 1;
                    shouye.IsEnabled = false;
                    btnUp.IsEnabled = false;
                    btnNext.IsEnabled = true;
                    moye.IsEnabled = true;
                    Binding(Num, _pageIndex, pipei);

                }
                else if (aa > count)
                {
                    _pageIndex = count;
                    btnNext.IsEnabled = false;
                    moye.IsEnabled = false;
                    shouye.IsEnabled = true;
                    btnUp.IsEnabled = true;
                    Binding(Num, _pageIndex, pipei);
                }
            }
        }
        #endregion
        #region 跳转到首页
        /// <summary>
        /// 跳转到首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shouye_Click(object sender, RoutedEventArgs e)
        {
            _pageIndex = 1;
            SetPageButtonEnabled();
        }
        #endregion
        #region 跳转到Last页
        /// <summary>
        /// 跳转到尾页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void moye_Click(object sender, RoutedEventArgs e)
        {
            // Jumps to the count computed by the last Binding call.
            _pageIndex = _pageCount;
            SetPageButtonEnabled();
        }
        #endregion
        #region 分页按钮的显示状态设置
        /// <summary>
        /// 分页按钮的显示状态设置
        /// </summary>
        private void SetPageButtonEnabled()
        {
            // With one page or none every button is disabled, but the current index is still
            // rebound so the grid shows that page.
            if (_pageCount <= 1)
            {
                btnNext.IsEnabled = false;
                btnUp.IsEnabled = false;
                moye.IsEnabled = false;
                shouye.IsEnabled = false;
                Binding(Num, _pageIndex, pipei);
                return;
            }
            // The last-page check comes before the first-page check, so with exactly two pages
            // page 2 shows Prev/First and page 1 shows Next/Last.
            if (_pageIndex == _pageCount)
            {
                //控制在尾页按钮的显示状态
                btnNext.IsEnabled = false;
                btnUp.IsEnabled = true;
                moye.IsEnabled = false;
                shouye.IsEnabled = true;
                Binding(Num, _pageIndex, pipei);
            }
            else if (_pageIndex <= 1)
            {
                //控制在第一页按钮的显示状态
                btnNext.IsEnabled = true;
                btnUp.IsEnabled = false;
                moye.IsEnabled = true;
                shouye.IsEnabled = false;
                // A zero index is raised to 1 before binding, so stepping back from the first page
                // still shows page 1.
                if (_pageIndex == 0)
                {
                    _pageIndex++;
                    Binding(Num, _pageIndex, pipei);
                }
                else
                {
                    Binding(Num, _pageIndex, pipei);
                }
            }
            else
            {
                //控制在第中间页的按钮的显示状态
                btnNext.IsEnabled = true;
                btnUp.IsEnabled = true;
                moye.IsEnabled = true;
                shouye.IsEnabled = true;
                Binding(Num, _pageIndex, pipei);
            }
        }
        #endregion



        #region 语言框改变时，目标语言改变情况如下
        /// <summary>
        /// Keeps the two two-entry language boxes on opposite entries; setting the other box raises
        /// its handler, which sets the same two indices, so the pair settles without looping.
        /// </summary>
        private void lancom_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lancom.SelectedIndex == 0)
            {
                lancom.SelectedIndex = 0;
                lcocom.SelectedIndex = 1;
            }
            else if (lancom.SelectedIndex == 1)
            {
                lancom.SelectedIndex = 1;
                lcocom.SelectedIndex = 0;
            }
        }
        #endregion



        #region 句对筛选对应记忆库名称并分页显示
        /// <summary>
        /// Rereads every selected file on each search, so edits to the files show up without
        /// picking them again.
        /// </summary>
        private void search_Click(object sender, RoutedEventArgs e)
        {
            pipei = new List<Model.TU_ku>();
            if (wordtext.Text == "")
            {
                MsgBox.MessageBox.Show(this.Owner, "请输入关键字！", "芝麻快译信息提示", MessageBoxButton.OK, "zs");
            }
            else
            {
                upload_();
                foreach (Model.TU_ku i in TU_Upload)
                {
                   
                    // Contains is a case-sensitive ordinal substring test against both the source
                    // and the target text.
                    if (i.yuan.Contains(wordtext.Text) || i.mu.Contains(wordtext.Text))
                    {
                        // Each match is copied into a new item holding only the source, target and
                        // library name.
                        pipei.Add(
                            new Model.TU_ku
                            {
                                yuan = i.yuan,
                                mu = i.mu,
                                jiyi = i.jiyi
                            });
                    }
                }
                // A new search always starts at page 1.
                _pageIndex = 1;
                Binding(Num, _pageIndex, pipei);
            }
        }
        #endregion

        private void Trans_Loaded(object sender, RoutedEventArgs e)
        {
            // Setting index 0 on the source box also runs its SelectionChanged handler, which puts
            // the target box on index 1; the selected values are read only after both are set.
            lancom.SelectedIndex = 0;
            lcocom.SelectedIndex = 1;
            yyy = lancom.SelectedValue.ToString();
            mbyy = lcocom.SelectedValue.ToString();
        }

        #region datagrid中点击记忆库名称展开，收缩部分点击事件
        private void DataGrid1_MouseUp(object sender, MouseButtonEventArgs e)
        {
        }


        /// <summary>
        /// Opens the row details of the DataGrid row that holds the clicked Expander.
        /// </summary>
        private void Expander_Expanded(object sender, RoutedEventArgs e)//展开
        {
            DataGridRow rowContainer = FindVisualParent<DataGridRow>(sender as Expander);
            rowContainer.DetailsVisibility = Visibility.Visible;
        }

        /// <summary>
        /// 一直读取父类
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="child"></param>
        /// <returns></returns>
        public T FindVisualParent<T>(DependencyObject child)
       where T : DependencyObject
        {
            // Climbs the visual tree one parent per call and returns the nearest ancestor of type
            // T, or null once the root is passed.
            DependencyObject parentObject = VisualTreeHelper.GetParent(child);
            if (parentObject == null)
                return null;
            T parent = parentObject as T;
            if (parent != null)
            {
                return parent;
            }
            else
                return FindVisualParent<T>(parentObject);
        }

        /// <summary>
        /// Hides the row details of the DataGrid row that holds the collapsed Expander.
        /// </summary>
        private void Expander_Collapsed(object sender, RoutedEventArgs e)//收缩
        {
            DataGridRow rowContainer = FindVisualParent<DataGridRow>(sender as Expander);
            rowContainer.DetailsVisibility = Visibility.Collapsed;
        }

        private void dataGrid2_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }
        /// <summary>
        /// Depth-first, in child order: each child's Name is checked before its descendants are
        /// searched, and the first match is returned.
        /// </summary>
        public T FindVisualChildByName<T>(DependencyObject parent, string name) where T : DependencyObject
        {
            if (parent != null)
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                    string controlName = child.GetValue(NameProperty) as string;
                    if (controlName == name)
                    {
                        // A child with the name but of another type gives null here and ends the
                        // search instead of looking further.
                        return child as T;
                    }
                    T result = FindVisualChildByName<T>(child, name);
                    if (result != null)
                        return result;
                }
            }
            // Reached for a null parent or when no descendant has the name.
            return null;
        }
        #endregion

        #region 转换到chihui和juodui
        /// <summary>
        /// Switches between sentence-pair and vocabulary mode by comparing the button's own text,
        /// then shows the shared search inputs and hides the browser in either case.
        /// </summary>
        private void change_Click(object sender, RoutedEventArgs e)
        {

            string Det = change.Content.ToString();
            string cc = namelook.Text;
            if (change.Content.ToString() == "切换到词汇")
            {
                // Entering vocabulary mode clears the keyword and hides the sentence grid, its
                // library picker, its pager and the upload button.
                wordtext.Text = "";
                change.Content = "切换到句对";
                namelook.Text = "词汇查询";
                ku.Text = "词汇库名称";
                DataGrid.Visibility = System.Windows.Visibility.Hidden;
                DataGrid1.Visibility = System.Windows.Visibility.Visible;
                search.Visibility = System.Windows.Visibility.Hidden;
                searchcihui.Visibility = System.Windows.Visibility.Visible;
                frmCheckedComboBox1.Visibility = System.Windows.Visibility.Hidden;
                frmCheckedComboBox2.Visibility = System.Windows.Visibility.Visible;
                ju_page.Visibility = System.Windows.Visibility.Hidden;
                cidui_page.Visibility = System.Windows.Visibility.Visible;
                upload.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                cidui_page.Visibility = System.Windows.Visibility.Hidden;
                ju_page.Visibility = System.Windows.Visibility.Visible;
                change.Content = "切换到词汇";
                namelook.Text = "句对查询";
                ku.Text = "记忆库名称";
                search.Visibility = System.Windows.Visibility.Visible;
                frmCheckedComboBox1.Visibility = System.Windows.Visibility.Visible;
                frmCheckedComboBox2.Visibility = System.Windows.Visibility.Hidden;
                DataGrid1.Visibility = Visibility.Hidden;
                DataGrid.Visibility = Visibility.Visible;
                searchcihui.Visibility = Visibility.Hidden;
                upload.Visibility = System.Windows.Visibility.Visible;
            }
            // These lines run for both modes and undo what Button_Click hid when coming back from
            // the browser.
            word.Visibility = System.Windows.Visibility.Visible;
            wordtext.Visibility = System.Windows.Visibility.Visible;
            ku.Visibility = System.Windows.Visibility.Visible;
            lan.Visibility = System.Windows.Visibility.Visible;
            lancom.Visibility = System.Windows.Visibility.Visible;
            lco.Visibility = System.Windows.Visibility.Visible;
            lcocom.Visibility = System.Windows.Visibility.Visible;
            webbrowser.Visibility = System.Windows.Visibility.Hidden;
            webcom.Visibility = System.Windows.Visibility.Hidden;
        }
        #endregion

        #region 跳转到网页模块
        /// <summary>
        /// Hides both grids, both pagers and all search inputs, shows the browser and its
        /// dictionary selector, and opens the translation page for a fixed greeting in the static
        /// language code.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            word.Visibility = System.Windows.Visibility.Hidden;
            wordtext.Visibility = System.Windows.Visibility.Hidden;
            search.Visibility = System.Windows.Visibility.Hidden;
            ku.Visibility = System.Windows.Visibility.Hidden;
            lan.Visibility = System.Windows.Visibility.Hidden;
            lancom.Visibility = System.Windows.Visibility.Hidden;
            lco.Visibility = System.Windows.Visibility.Hidden;
            lcocom.Visibility = System.Windows.Visibility.Hidden;
            frmCheckedComboBox1.Visibility = System.Windows.Visibility.Hidden;
            frmCheckedComboBox2.Visibility = System.Windows.Visibility.Hidden;
            ju_page.Visibility = System.Windows.Visibility.Hidden;
            cidui_page.Visibility = System.Windows.Visibility.Hidden;
            upload.Visibility = System.Windows.Visibility.Hidden;
            namelook.Text = "网络词汇";
            searchcihui.Visibility= System.Windows.Visibility.Hidden;
            DataGrid.Visibility = Visibility.Hidden;
            webbrowser.Visibility = System.Windows.Visibility.Visible;
            webcom.Visibility = System.Windows.Visibility.Visible;
            DataGrid1.Visibility = System.Windows.Visibility.Hidden;
            string uuu = System.Uri.EscapeUriString("你好");
            webbrowser.Navigate("http://translate.google.cn/#zh-CN/" + code + "/" + uuu);
        }
        #endregion

        #region
        /// <summary>
        /// 转换到词汇得查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void searchcihui_Click(object sender, RoutedEventArgs e)
        {
            // Passes _pageIndex, the sentence view's index, as the page number for the vocabulary
            // list.
            if (wordtext.Text == "")
                MsgBox.MessageBox.Show(this.Owner, "请输入关键字！", "zs");
            else
                Bindingcihui(Num, _pageIndex);
        }
        /// <summary>
        /// Builds one GE_ku per entry of GE for the current source and target languages and updates
        /// the vocabulary pager; the whole collection is bound, and currentSize only sets the page
        /// label and button state.
        /// </summary>
        private void Bindingcihui(int number, int currentSize)
        {
            Total1.Text = Num.ToString();
            btngo1.IsEnabled = true;
            string[] kk = frmCheckedComboBox2.Text.ToString().Split(',');
            if (kk[0] == "")
            {
                kk = new string[0];
            }
            GEku = new List<Model.GE_ku>();
            //单个词汇文件分别处理
            ObservableCollection<Model.GE_ku> listTT = new ObservableCollection<Model.GE_ku>();
            foreach (LingoDBServerClient.GE ge in GE)
            {
                listTT.Add(new Model.GE_ku(ge, lancom.SelectedValue.ToString(), lcocom.SelectedValue.ToString()));
            }



            // The page count comes from the vocabulary results in listTT.
            _totalCount = listTT.Count;
            if (_totalCount <= 0)
            {
                MsgBox.MessageBox.Show(this.Owner, "没有符合条件的数据信息，请重新输入正确的内容！", "芝麻快译信息提示", MessageBoxButton.OK, "zs");
            }

            // Same round-up as Binding, e.g. 15 entries at 10 per page give 2 pages.
            if (_totalCount % number == 0)
                _pageCount1 = _totalCount / number;
            else
                _pageCount1 = _totalCount / number + 1;//绑定总页数

            if (_pageCount1 > 1)
            {
                btnNext1.IsEnabled = true;
                moye1.IsEnabled = true;
            }
            // As in Binding, being on or past the last page turns Next/Last back off after the
            // check above enabled them.
            if (_pageCount1 <= currentSize)
            {
                //控制在第一页按钮的显示状态
                btnNext1.IsEnabled = false;
                moye1.IsEnabled = false;
            }

            // With zero entries the page label still shows 1.
            if (_pageCount1 == 0)
                tbkTotal1.Text = "1";
            else
                tbkTotal1.Text = _pageCount1.ToString();
            tbkCurrentsize1.Text = currentSize.ToString();
            DataGrid1.ItemsSource = listTT;
        }
        #endregion
        #region
        /// <summary>
        /// The four vocabulary paging handlers change only _pageIndex1 and let
        /// SetPageButtonEnabled1 set buttons and rebind.
        /// </summary>
        private void shouye1_Click(object sender, RoutedEventArgs e)
        {
            _pageIndex1 = 1;
            SetPageButtonEnabled1();
        }
        private void btnUp1_Click(object sender, RoutedEventArgs e)
        {
            _pageIndex1--;
            SetPageButtonEnabled1();
        }
        private void btnNext1_Click(object sender, RoutedEventArgs e)
        {
            _pageIndex1++;
            SetPageButtonEnabled1();
        }
        private void moye1_Click(object sender, RoutedEventArgs e)
        {
            _pageIndex1 = _pageCount1;
            SetPageButtonEnabled1();
        }

        
        
        /// <summary>
        /// Jumps the vocabulary pager to the typed page and clamps it to 1 through the displayed
        /// page count, e.g. 0 becomes 1 and 9 with 2 pages becomes 2.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {

            if (txtPageIndex1.Text != "")
            {
                // int.Parse is used here, so non-numeric text throws instead of being ignored.
                int aa = int.Parse(txtPageIndex1.Text);
                _pageIndex1 = aa;
                int count = int.Parse(tbkTotal1.Text);
                if (aa > 1 && aa < count)
                {
                    shouye1.IsEnabled = true;
                    btnUp1.IsEnabled = true;
                    btnNext1.IsEnabled = true;
                    moye1.IsEnabled = true;
                    Bindingcihui(Num, aa);
                }
                else if (aa == 1)
                {
                    //控制在第一页按钮的显示状态
                    shouye1.IsEnabled = false;
                    btnUp1.IsEnabled = false;
                    btnNext1.IsEnabled = true;
                    moye1.IsEnabled = true;
                    Bindingcihui(Num, aa);
                }
                else if (aa == count)
                {
                    //控制在尾页按钮的显示状态
                    btnNext1.IsEnabled = false;
                    moye1.IsEnabled = false;
                    shouye1.IsEnabled = true;
                    btnUp1.IsEnabled = true;
                    Bindingcihui(Num, aa);
                }
                else if (aa < 1)
                {
                    _pageIndex1 = 1;
                    shouye1.IsEnabled = false;
                    btnUp1.IsEnabled = false;
                    btnNext1.IsEnabled = true;
                    moye1.IsEnabled = true;
                    Bindingcihui(Num, _pageIndex1);

                }
                else if (aa > count)
                {
                    _pageIndex1 = count;
                    btnNext1.IsEnabled = false;
                    moye1.IsEnabled = false;
                    shouye1.IsEnabled = true;
                    btnUp1.IsEnabled = true;
                    Bindingcihui(Num, _pageIndex1);
                }
            }
        }
        /// <summary>
        /// Mirrors SetPageButtonEnabled for the vocabulary pager, using _pageCount1 and
        /// _pageIndex1.
        /// </summary>
        private void SetPageButtonEnabled1()
        {
            if (_pageCount1 <= 1)
            {
                btnNext1.IsEnabled = false;
                btnUp1.IsEnabled = false;
                moye1.IsEnabled = false;
                shouye1.IsEnabled = false;
                Bindingcihui(Num, _pageIndex1);
                return;
            }
            if (_pageIndex1 == _pageCount1)
            {
                //控制在尾页按钮的显示状态
                btnNext1.IsEnabled = false;
                btnUp1.IsEnabled = true;
                moye1.IsEnabled = false;
                shouye1.IsEnabled = true;
                Bindingcihui(Num, _pageIndex1);
            }
            else if (_pageIndex1 <= 1)
            {
                //控制在第一页按钮的显示状态
                btnNext1.IsEnabled = true;
                btnUp1.IsEnabled = false;
                moye1.IsEnabled = true;
                shouye1.IsEnabled = false;
                // A zero index is raised to 1 before rebinding.
                if (_pageIndex1 == 0)
                {
                    _pageIndex1++;
                    Bindingcihui(Num, _pageIndex1);
                }
                else
                {
                    Bindingcihui(Num, _pageIndex1);
                }
            }
            else
            {
                //控制在第中间页的按钮的显示状态
                btnNext1.IsEnabled = true;
                btnUp1.IsEnabled = true;
                moye1.IsEnabled = true;
                shouye1.IsEnabled = true;
                Bindingcihui(Num, _pageIndex1);
            }
        }
        #endregion

        /// <summary>
        /// Only records the chosen .xls files in fileDialog; they are read when a search calls
        /// upload_.
        /// </summary>
        private void upload_Click(object sender, RoutedEventArgs e)
        {
            fileDialog.Multiselect = true;
            fileDialog.Filter = "Excel文件(*.xls)|*.xls";
            var result = fileDialog.ShowDialog();
        }

        /// <summary>
        /// 读取上传的excel文件
        /// </summary>
       public  void upload_()
        {
            // Reads every selected workbook into one DataTable and keeps the rows whose first two
            // column headers match the selected languages, as source-target pairs in TU_Upload.
            TU_Upload = new List<Model.TU_ku>();
            DataTable dt = new DataTable();
            OleDbConnection excelConnection = new OleDbConnection();
            // With no files chosen the loop does nothing, dt stays empty and the search finds no
            // pairs.
            foreach (string filename in fileDialog.FileNames)
                {
                    excelConnection = new OleDbConnection(string.Format
                        ("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0;HDR=YES;IMEX=1\"", filename));
                    excelConnection.Open();
                    DataTable dtExcelSchema = excelConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                    // Only the first table in the schema is read; column 2 of the Tables schema
                    // row is TABLE_NAME.
                    var sName = dtExcelSchema.Rows[0][2].ToString().Trim(); ;
                    string strSql = "select * from [" + sName + "]";

                    OleDbDataAdapter dataAdapter = new OleDbDataAdapter(strSql, excelConnection);
                    // Each Fill adds its rows to the same dt, so rows from all files end up in one
                    // table.
                    dataAdapter.Fill(dt);
                }
         
            try
            {
                excelConnection.Close();
                excelConnection.Dispose();
                TU_Upload = new List<Model.TU_ku>();
                string ssss = "";
                //读取记录
                foreach (DataRow dr in dt.Rows)
                {
                    // Reads the headers of dt's first two columns, shared by every row, as the
                    // file's language pair.
                    string lang1 = dr[0].ToString().Trim();
                    string OriginlangCode = dt.Columns[0].ColumnName;
                    string TargetlangCode = dt.Columns[1].ColumnName;
                    // Maps each non-empty, trimmed cell to its column name, so a blank cell has no
                    // key.
                    Dictionary<string, string> k1 = new Dictionary<string, string>();
                    foreach (DataColumn cc in dt.Columns)
                    {
                        if (!string.IsNullOrEmpty(dr[cc].ToString().Trim()))
                        {
                            k1[cc.ColumnName] = dr[cc].ToString().Trim();
                        }
                    }
                    #region 选择句对
                    // Either column order is accepted, and both branches look up source and target
                    // by name, so a file with columns B,A and source A selected still stores the A
                    // text as yuan.
                    if (OriginlangCode == lancom.SelectedValue.ToString() && TargetlangCode == lcocom.SelectedValue.ToString())
                    {
                        TU_Upload.Add(new Model.TU_ku
                        {
                            yuan = k1[lancom.SelectedValue.ToString()],
                            mu = k1[lcocom.SelectedValue.ToString()],
                            jiyi = "个人本地库"
                        });
                    }
                    else if (OriginlangCode == lcocom.SelectedValue.ToString() && TargetlangCode == lancom.SelectedValue.ToString())
                    {
                        TU_Upload.Add(new Model.TU_ku
                        {
                            yuan = k1[lancom.SelectedValue.ToString()],
                            mu = k1[lcocom.SelectedValue.ToString()],
                            jiyi = "个人本地库"
                        });
                    }
                    #endregion
                    #region 配对语言对不行
                    else
                    {
                        // Records a mismatch instead of stopping, so the warning appears once
                        // after the loop.
                        ssss = OriginlangCode;
                    }
                    #endregion
                }
                if (ssss != "")
                {
                    MsgBox.MessageBox.Show(this.Owner, "源语言和目标语言不匹配！", "芝麻快译信息提示", MessageBoxButton.OK, "zs");
                }
            }
            catch (Exception ex)
            {
                MsgBox.MessageBox.Show(this.Owner, ex.Message, "zs");
            }
        }
         
        /// <summary>
        /// Mirrors lancom_SelectionChanged from the target side: whichever entry the target box
        /// takes, the source box gets the other one.
        /// </summary>
        private void lcocom_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            #region
            if (lcocom.SelectedIndex == 0)
            {
                lancom.SelectedIndex = 1;
                lcocom.SelectedIndex = 0;
            }
            else if (lcocom.SelectedIndex == 1)
            {
                lancom.SelectedIndex = 0;
                lcocom.SelectedIndex = 1;
            }
            #endregion
        }
    }
}
