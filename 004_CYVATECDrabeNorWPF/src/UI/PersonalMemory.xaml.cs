/*
 * A WPF user control that lists the user's memories in dataGrid1, one page at a time, and offers
 * search filters and create, detail, edit and delete actions. Each paging or search handler first
 * sets _pageIndex and then calls GetMemoryByPage. That method reads every filter control, queries
 * SpellAPIAndSqlMethods, stores the total in _totalCount and derives _totalPageCount, which later
 * handlers use to clamp page numbers. The chosen source and target languages are saved as the Type
 * 2 entry of ClientUserInfo.langueSetting, and ComBoxData reads that entry back when the control
 * is built. Language names for the detail view are cached per memory id in _memoryLanguage.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.Model;
using System.Collections.Generic;
using CYVATEC.DrabeNor.WPF.Resource;
using CYVATEC.DrabeNor.MsgBox;
using System.Windows.Input;
using System.Threading;
using System.Linq;
using CYVATEC.DrabeNor.WPF.ViewModel;
using CYVATEC.DrabeNor.WPF.LingoDBServerClient;
using System.Configuration;
using System.Globalization;
using CYVATEC.DrabeNor.WPF.Model;
using TB_Language = CYVATEC.DrabeNor.WPF.TB_Language;
using UtiLang.Util;
using MessageBox = CYVATEC.DrabeNor.MsgBox.MessageBox;
namespace CYVATEC.DrabeNor.WPF.UI
{
    public partial class PersonalMemory : UserControl
    {
        public MainWorkBench _mainPage;
        private int _pageIndex = 1;
        /// <summary>
        /// Page size comes from the saved options and falls back to 10 when no value is stored; a
        /// non-numeric stored value makes int.Parse throw while the control is being constructed.
        /// </summary>
        private int _pageCount = int.Parse(XMLManager.GetOption().PageCount == null ? "10" : XMLManager.GetOption().PageCount);
        private long _totalPageCount = 0;
        /// <summary>
        /// Total record count as reported by the last query; it is written through the out
        /// parameter of GetMemorysByPage.
        /// </summary>
        public long _totalCount = 0;
        private LingoDBServerClient.LingoDBServerClient Client_ = new LingoDBServerClient.LingoDBServerClient();
        public PassportSessionID_LoginID _account = ViewModelGlobal._Account;
        /// <summary>
        /// Cache that maps a memory id string to a language number-to-name map; btn_Detail fills it
        /// lazily, and nothing here clears it.
        /// </summary>
        public Dictionary<string,Dictionary<int,string>> _memoryLanguage = new Dictionary<string, Dictionary<int, string>>();
        /// <summary>
        /// Set by BtnSwitch_Click so that the next selection-changed handler skips its
        /// same-language check once, then resets it.
        /// </summary>
        public bool _b = false; // 值转换
        public bool _b1 = false; // 值转换
        public bool _b2 = false; // 值转换
        public PersonalMemory(MainWorkBench mainPage)
        {
            // InitializeComponent must run first so the named combo boxes and grid exist before
            // ComBoxData fills them.
            InitializeComponent();
            this._mainPage = mainPage;
            _pageIndex = 1;
            _pageCount = int.Parse(XMLManager.GetOption().PageCount == null ? "10" : XMLManager.GetOption().PageCount);
            ComBoxData();
           
        }

        #region 私有方法区
        /// <summary>
        /// Builds a query from all filter controls, fetches one page, fills the grid and then
        /// enables or disables the four paging buttons according to where _pageIndex sits among the
        /// pages.
        /// </summary>
        public void GetMemoryByPage()
        {
            SpellMemorySearch querySpellMemoryModel = new SpellMemorySearch();
            querySpellMemoryModel.UserName = tb_Creater.Text;
            querySpellMemoryModel.Mename = tbx_seek.Text;
            querySpellMemoryModel.Domainfirst = ComboBox_FirstField.SelectedValue.ToString();
            querySpellMemoryModel.Domainsecond = ComBoBox_SecField.SelectedValue.ToString();
            querySpellMemoryModel.Orderby = new Dictionary<string, int>() { { "CreateDate", -1 } };
            // A null selection, or the "All" entry with No 0, gives 0, and a 0 leaves the language
            // filter unset.
            int src = int.Parse(com_src.SelectedValue != null ? com_src.SelectedValue.ToString() : "0");
            int tgt = int.Parse(com_tgt.SelectedValue != null ? com_tgt.SelectedValue.ToString() : "0");
            if (src != 0)
            querySpellMemoryModel.SrcLang = src;
            if (tgt != 0)
            querySpellMemoryModel.TgtLangs = tgt;
            querySpellMemoryModel.StartTime = begin_date.SelectedDate;
            // The end date is moved to the following midnight, so records created during the
            // chosen end day fall before the bound; for example, an end date of the 5th becomes
            // the 6th at 00:00.
            querySpellMemoryModel.EndTime = end_Data.SelectedDate.HasValue?end_Data.SelectedDate.Value.AddDays(1):end_Data.SelectedDate;
            querySpellMemoryModel.ItemCount = _pageCount;
            querySpellMemoryModel.Page = _pageIndex;
            dataGrid1.ItemsSource = null;
            // Finds or creates the Type 2 default-language entry and saves the current pair, so
            // ComBoxData can restore it the next time the control opens.
            var lg = ClientUserInfo.langueSetting.Find(o => o.Type.Equals(2));
            if (lg == null)
            {
                lg = new DefaultLanguage();
                lg.Type = 2;
                ClientUserInfo.langueSetting.Add(lg);
            }
            lg.SourceNo = src;
            lg.TargetNo = tgt;
            SpellAPIAndSqlMethods.UpdateDefaultLanguage();
            var metList = SpellAPIAndSqlMethods.GetMemorysByPage(querySpellMemoryModel, out _totalCount);
            dataGrid1.ItemsSource = metList == null ? null : metList.MemoryList;
            // Paging is capped at 10000 records: with a page size of 10 and 25000 matches, m is
            // 10000 and the pager shows 1000 pages.
            long m = _totalCount > 10000 ? 10000 : _totalCount;
           
            // Ceiling division: 23 records at 10 per page gives 23 % 10 = 3, so 2 + 1 = 3 pages.
            _totalPageCount = m % _pageCount == 0 ? m / _pageCount : m / _pageCount + 1;
            txtPageIndex.Text = _pageIndex.ToString();
            tbkTotal.Text = string.Format(Memory.TotalPage,_totalPageCount);
            if (_totalPageCount <= 1)
            {
                btnNext.IsEnabled = false;
                btnUp.IsEnabled = false;
                moye.IsEnabled = false;
                shouye.IsEnabled = false;
                // moye_Click can set the index to 0 when there are no pages; it is bumped back to
                // 1 after the query, so later navigation starts from page 1.
                if (_pageIndex == 0)
                    _pageIndex += 1;
            }
            else
            {
                if (_pageIndex == _totalPageCount)
                {
                    btnNext.IsEnabled = false;
                    btnUp.IsEnabled = true;
                    moye.IsEnabled = false;
                    shouye.IsEnabled = true;
                }
                else if (_pageIndex <= 1)
                {
                    btnNext.IsEnabled = true;
                    btnUp.IsEnabled = false;
                    moye.IsEnabled = true;
                    if (_pageIndex == 0)
                        _pageIndex += 1; 
                }
                else
                {
                    btnNext.IsEnabled = true;
                    btnUp.IsEnabled = true;
                    moye.IsEnabled = true;
                    shouye.IsEnabled = true;
                }
            }
        }
        #endregion

        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try{
            }
            catch (Exception ex)
            {
                MessageBox.Show(this._mainPage.Owner,ex.ToString(), UtiLang.Util.LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
            }
        }
        

        /// <summary>
        /// 搜索按钮 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // A new search always restarts at page 1, because the old index may not exist in the
            // new result set.
            this._pageIndex = 1;
            this.GetMemoryByPage();
        }
        #region 分页栏区域

        /// <summary>
        /// Saves the chosen page size to the options file; if parsing fails, for example because
        /// nothing is selected, the size falls back to 10. The finally block always reloads from
        /// page 1.
        /// </summary>
        private void com_PageNum_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                this._pageCount = int.Parse(this.com_PageNum.SelectedValue.ToString());
                ViewModelGlobal._OptionInfo = XMLManager.GetOption();
                ViewModelGlobal._OptionInfo.PageCount = _pageCount.ToString();
                XMLManager.UpdateOptionNode(ViewModelGlobal._OptionInfo);
            }
            catch
            {
                this._pageCount = 10;
            }
            finally
            {
                this._pageIndex = 1;
                this.GetMemoryByPage();
            }
        }

        /// <summary>
        /// Enter jumps to the typed page. Digit keys pass through, and every other key is swallowed
        /// by marking it handled.
        /// </summary>
        private void txtPageIndex_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                if (string.IsNullOrEmpty(this.txtPageIndex.Text.Trim())) return;
                int pageIndex;
                if (!int.TryParse(this.txtPageIndex.Text, out pageIndex)) return;
                // Clamps into 1.._totalPageCount: typing 50 when there are 3 pages loads page 3.
                if (pageIndex < 1)
                {
                    this._pageIndex = 1;
                }
                else if (pageIndex > this._totalPageCount)
                {
                    this._pageIndex = (int)this._totalPageCount;
                }
                else
                {
                    this._pageIndex = pageIndex;
                }
                this.GetMemoryByPage();
            }
            else if ((e.Key >= Key.D0 && e.Key <= Key.D9) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9))
            {
                e.Handled = false;
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// No bounds check is made here; GetMemoryByPage disables btnUp on page 1 and btnNext on
        /// the last page.
        /// </summary>
        private void btnUp_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this._pageIndex = this._pageIndex - 1;
            this.GetMemoryByPage();
        }

        private void btnNext_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this._pageIndex = this._pageIndex + 1;
            this.GetMemoryByPage();
        }

        private void btnGo_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtPageIndex.Text.Trim())) return;
            int pageIndex;
            if (!int.TryParse(this.txtPageIndex.Text, out pageIndex)) return;
            if (pageIndex < 1)
            {
                this._pageIndex = 1;
            }
            else if (pageIndex > this._totalPageCount)
            {
                this._pageIndex = (int)this._totalPageCount;
            }
            else
            {
                this._pageIndex = pageIndex;
            }
            this.GetMemoryByPage();
        }

        private void shouye_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this._pageIndex = 1;
            this.GetMemoryByPage();
        }

        private void moye_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this._pageIndex = (int)this._totalPageCount;
            this.GetMemoryByPage();
        }
        #endregion

        #region 搜索条件区域
        /// <summary>
        /// Fills the language, domain and page-size selectors and restores the saved language pair.
        /// </summary>
        private void ComBoxData()
        {
            // ToList copies the shared language list, so adding the "All" entry does not change
            // SpellAPIAndSqlMethods._languangList.
            List<TB_Language> langList = SpellAPIAndSqlMethods._languangList.ToList();

            var lg = ClientUserInfo.langueSetting.Find(o => o.Type.Equals(2));
            TB_Language lan = new TB_Language();
            lan.Name = Memory.All;
            lan.No = 0;
            langList.Add(lan);
            // Sorting by No places the "All" entry (No 0) ahead of any positive language numbers;
            // both combo boxes share this list.
            langList = langList.OrderBy(o => o.No).ToList();
            com_src.ItemsSource = langList;
            com_src.SelectedValuePath = "No";
            com_src.DisplayMemberPath = "Name";
            com_src.SelectedValue = lg == null ? 0 : lg.SourceNo;
            
            com_tgt.ItemsSource = langList;
            com_tgt.SelectedValuePath = "No";
            com_tgt.DisplayMemberPath = "Name";
            com_tgt.SelectedValue = lg == null ? 0 : lg.TargetNo;
            
            var languaDic = SpellAPIAndSqlMethods.GetDomain1();
            ComboBox_FirstField.ItemsSource = languaDic;
            ComboBox_FirstField.SelectedValuePath = "Key";
            ComboBox_FirstField.DisplayMemberPath = "Value";
            ComboBox_FirstField.SelectedIndex = 0;

            // The second-level domain starts with a single "any" entry under an empty key, until a
            // first-level domain selection loads real entries.
            var dict = new Dictionary<string, string>();
            dict.Add("", Memory.Any);
            ComBoBox_SecField.ItemsSource = dict;
            ComBoBox_SecField.SelectedValuePath = "Key";
            ComBoBox_SecField.DisplayMemberPath = "Value";
            ComBoBox_SecField.SelectedIndex = 0;

            var list = new List<string>() { "5", "10", "15", "20" };
            // IndexOf returns -1 when the saved page size is not 5, 10, 15 or 20, which leaves
            // com_PageNum with no selection.
            var count = list.IndexOf(this._pageCount.ToString());
            com_PageNum.ItemsSource = list;
            com_PageNum.SelectedIndex = count;
        }
        /// <summary>
        /// Reloads the second-level domains for the chosen first-level key, sorted by key, and
        /// selects the first one.
        /// </summary>
        private void ComboBox_FirstField_SelectChange(object sender, SelectionChangedEventArgs e)
        {

            var languaDic2 = new Dictionary<string, string>();
            languaDic2 = SpellAPIAndSqlMethods.GetDomain2(ComboBox_FirstField.SelectedValue.ToString());


            ComBoBox_SecField.ItemsSource = languaDic2.OrderBy(o => o.Key);
            ComBoBox_SecField.SelectedValuePath = "Key";
            ComBoBox_SecField.DisplayMemberPath = "Value";
            ComBoBox_SecField.SelectedIndex = 0;

        }

        /// <summary>
        /// Keeps begin ≤ end by moving the end date forward. That assignment raises
        /// end_Data_Change, which finds the two dates equal and stops.
        /// </summary>
        private void begin_date_Change(object sender, SelectionChangedEventArgs e)
        {
            if (end_Data.SelectedDate == null) return;
            if (begin_date.SelectedDate > end_Data.SelectedDate)
                end_Data.SelectedDate = begin_date.SelectedDate;
            return;
        }
        /// <summary>
        /// Mirror of begin_date_Change: an end date earlier than the begin date pulls the begin
        /// date back to it.
        /// </summary>
        private void end_Data_Change(object sender, SelectionChangedEventArgs e)
        {
            if (begin_date.SelectedDate == null) return;
            if (begin_date.SelectedDate > end_Data.SelectedDate)
                begin_date.SelectedDate = end_Data.SelectedDate;
            return;
        }
        # endregion

        // 切换语言对按钮
        private void BtnSwitch_Click(object sender, RoutedEventArgs e)
        {
            // Swapping the selections one at a time briefly makes both boxes show the same
            // language. For example, with source index 2 and target index 5, the source becomes 5
            // first, so the same-language check on that first change must be skipped.
            _b = true;
            var sr = com_src.SelectedIndex;
            var tr = com_tgt.SelectedIndex;
            com_src.SelectedIndex = tr;
            com_tgt.SelectedIndex = sr;
        }
        //创建详情按钮
        private void Btn_DR(object sender, RoutedEventArgs e)
        {
            // The dialog is modal, so this handler blocks until MemoryCreate closes.
            MemoryCreate mc = new MemoryCreate(this);
            mc.Owner = _mainPage;
            mc.ShowDialog();
        }
        /// <summary>
        /// 查看单本词典词条详情
        /// </summary>
        private void btn_Detail(object sender, RoutedEventArgs e)
        {
            // The work is queued on the dispatcher instead of running inside the click handler
            // itself.
            this.Dispatcher.BeginInvoke((Action)(() =>
            {
                var obj = (TbMemory)dataGrid1.SelectedItem;
                Dictionary<int, string> dicLan = new Dictionary<int, string>();
                // Language numbers come from the row's own language pairs when present; otherwise
                // they are fetched from the server once per memory id and cached.
                if (obj.Language != null)
                {
                    HashSet<int> oo = new HashSet<int>();
                    List<int> newIntList = new List<int>();
                    var lanList = obj.Language;
                    foreach (var lan in lanList)
                    {
                        newIntList.Add(lan.SrcLangNo);
                        newIntList.Add(lan.TgtLangNo);
                    }
                    // The HashSet removes duplicates: pairs (1→2) and (2→3) yield the numbers {1,
                    // 2, 3}, each named once.
                    oo = new HashSet<int>(newIntList);
                    foreach (var lanDic in oo.ToList())
                    {
                        dicLan.Add(lanDic, SpellAPIAndSqlMethods._languangList.Find(o => o.No == lanDic).Name);
                    }
                }
                else 
                {
                    if (!_memoryLanguage.ContainsKey(obj.Id.ToString()))
                    {
                        Dictionary<int, string> ddict = new Dictionary<int, string>();
                        var metRe = SpellAPIAndSqlMethods.GetServiceMemorysByIds(new List<string>(){obj.Id.ToString()});
                        var mglist = (metRe == null || metRe.MMemoryList == null || metRe.MMemoryList.Count <= 0) ? null : metRe.MMemoryList[0].MemoryGroupList;
                        if (mglist != null)
                        {
                            HashSet<int> oo = new HashSet<int>();
                            List<int> newIntList = new List<int>();
                            foreach (var lan in mglist)
                            {
                                newIntList.Add(lan.SrcLangNo);
                                newIntList.Add(lan.TgtLangNo);
                            }
                            oo = new HashSet<int>(newIntList);
                            foreach (var lanDic in oo.ToList())
                            {
                                ddict.Add(lanDic, SpellAPIAndSqlMethods._languangList.Find(o => o.No == lanDic).Name);
                            }
                        }
                        // The map is cached even when it is empty, so an id with no language
                        // groups is not fetched again.
                        _memoryLanguage.Add(obj.Id.ToString(), ddict);
                    }
                    // A copy is taken so that adding the 0 "any" entry below does not alter the
                    // cached map.
                    dicLan = new Dictionary<int, string>(_memoryLanguage[obj.Id.ToString()]);
                }
                dicLan.Add(0, Memory.Any);
                // Ordering by key puts the 0 "any" entry ahead of any positive language numbers
                // before the main page's content is replaced with the glossary view.
                _mainPage.ContentPage.Content = new PerGlossary(this, obj, dicLan.OrderBy(o => o.Key).ToDictionary(o => o.Key, o => o.Value));
            }));
        }
        //修改按钮
        private void btn_edit(object sender, RoutedEventArgs e)
        {
            var obj = (TbMemory)dataGrid1.SelectedItem;
            // A non-zero IsDefault marks a memory that may not be modified; the user sees a
            // message and no editor opens.
            if (obj.IsDefault != 0)
            {
                MessageBox.Show(this._mainPage.Owner, Memory.TheDefaultMemoryCanNotBeModified, UtiLang.Util.LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
                return;
            }
            MemoryEdit editPage = new MemoryEdit(this, obj);
            editPage.Owner = _mainPage;
            editPage.ShowDialog();
        }
        //删除按钮
        private void btn_del(object sender, RoutedEventArgs e)
        {
            var obj = (TbMemory)dataGrid1.SelectedItem;
            if (obj.IsDefault != 0)
            {
                MessageBox.Show(_mainPage.Owner, Memory.TheDefaultMemoryCanNotBeDeleted, LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
                return;
            }
            // The YesNo dialog's result is compared as the string "Yes".
            if (MessageBox.Show(_mainPage.Owner, Memory.DeleteSelected, Memory.Prompt, MessageBoxButton.YesNo, UtiLang.Util.LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name)).ToString() == "Yes")
            {
                string errorCode = "";
                // On failure, DeleteMemory fills errorCode through the ref parameter, and the code
                // is shown in the message below.
                if (SpellAPIAndSqlMethods.DeleteMemory(obj.Id.ToString(), ref errorCode))
                {

                    // If the deleted row was the last one on the page, the view steps back one
                    // page (never before page 1) so it does not land on an empty page.
                    if(dataGrid1.Items.Count <= 1 && _pageIndex > 1)
                        _pageIndex--;
                    // Waits two seconds on the UI thread before re-querying the page.
                    Thread.Sleep(2000);
                    this.GetMemoryByPage();
                }
                else
                {
                    MessageBox.Show(_mainPage.Owner, Memory.FailedToDelete + "[ErrorCode:" + errorCode + "]", LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
                }

            }

        }

        /// <summary>
        /// Enter in the search box behaves like the search button and restarts at page 1.
        /// </summary>
        private void tbx_seek_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this._pageIndex = 1;
                this.GetMemoryByPage();
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // If the "web" setting is absent, it is null and the concatenation yields just the
            // download address.
            var web = ConfigurationManager.AppSettings["web"];
            var url = web + PathOrOthers.DownLoadAddress;
            WindowBase.OpenUrl(url);
        }
        // 值转换
        private void com_src_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_b)
            {
                _b = false; return;
            }
            // The check only applies when both boxes hold real languages, since 0 is the "All"
            // entry.
            if (Convert.ToInt32(com_src.SelectedValue == null ? 0 : com_src.SelectedValue) !=0 && Convert.ToInt32(com_tgt.SelectedValue == null ? 0 : com_tgt.SelectedValue) !=0)
            {
                if ((int)com_src.SelectedValue == (int)com_tgt.SelectedValue )
                {
                    _b1 = true;
                    MessageBox.Show(_mainPage.Owner, Memory.SourceTargetIsNot, UtiLang.Util.LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
                    // Resetting to index 0 selects "All" and re-raises this handler, which then
                    // passes the check because the source value is 0.
                    com_src.SelectedIndex = 0;
                    return;
                }
             
            }
        }

        private void com_tgt_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_b)
            {
                _b = false; return;
            }
            if (Convert.ToInt32(com_src.SelectedValue == null ? 0 : com_src.SelectedValue) !=0 && Convert.ToInt32(com_tgt.SelectedValue == null ? 0 : com_tgt.SelectedValue) !=0)
            {
                if ((int)com_src.SelectedValue == (int)com_tgt.SelectedValue)
                {
                    _b2 = true;
                    MessageBox.Show(_mainPage.Owner, Memory.SourceTargetIsNot, UtiLang.Util.LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
                    // As on the source side, resetting to index 0 selects "All", and the re-raised
                    // handler then passes the check.
                    com_tgt.SelectedIndex = 0;
                    return;
                }
            }
        }
    }
}
