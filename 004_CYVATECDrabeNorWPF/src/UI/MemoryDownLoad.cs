/*
 * Two WPF classes. MemoryDownLoad is a paged user control: its paging buttons and the go-to box
 * move the current 1-based page index, SetPageButtonEnabled sets which of the first, previous,
 * next and last buttons are enabled, and each paging action ends by calling DataBingding with the
 * page size and the page index. MemoryEdit is a window that loads one memory's name, languages and
 * two-level domain from SpellAPIAndSqlMethods when it is built. Its OK handler compares the edited
 * values with those captured at load, calls UpdateMemory only when something changed, and then
 * refreshes the owning PersonalMemory list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.WPF.Model;
using System.Windows.Threading;
using CYVATEC.DrabeNor.MsgBox;
using System.Threading;
using UtiLang.Util;
using System.Data.OleDb;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// 例句翻译抓取
    /// </summary>
    public partial class MemoryDownLoad : UserControl
    {
        public static long total = 0;
        public string Company_code;
        /// <summary>
        /// Used only as the owner window for the error box raised by cell editing.
        /// </summary>
        private MainWorkBench _mainPage = null;
        /// <summary>
        /// Read by SetPageButtonEnabled and moye_Click; a value of 1 or less disables all four
        /// paging buttons.
        /// </summary>
        private int _pageCount = 0;
        /// <summary>
        /// Current page, 1-based; the handlers that pass through SetPageButtonEnabled turn a 0 back
        /// into 1.
        /// </summary>
        private int _pageIndex = 1;
        private int _totalCount = 0;
        /// <summary>
        /// Page size; the page-size combo box sets it, and any failure there resets it to 10.
        /// </summary>
        public int Num = 10;

        public MemoryDownLoad(MainWorkBench mainPage)
        {
            InitializeComponent();
            _mainPage = mainPage; 
        }

        #region 加载

        private void Button_DownLoadAll_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btn_downLoad(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// SrcLang和TarLang切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSwitch_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// 快速搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Select_Click(object sender, RoutedEventArgs e)
        {
        }

        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Shows the full exception text, with the language code taken from the current UI
                // culture.
                CYVATEC.DrabeNor.MsgBox.MessageBox.Show(_mainPage.Owner, ex.ToString(), UtiLang.Util.LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
            }
        }

        private void DataBingding(int number, int currentSize)
        {
        }

        private void com_PageNum_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // An empty AddedItems, non-numeric content or an exception from DataBingding all
                // land in the catch, which resets Num to 10 without rebinding.
                ComboBoxItem cbt = (ComboBoxItem)e.AddedItems[0];
                Num = int.Parse(cbt.Content.ToString());
                DataBingding(Num, _pageIndex);
            }

            catch
            {
                Num = 10;
            }
        }

        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            // No lower clamp here beyond SetPageButtonEnabled turning 0 into 1, so this relies on
            // btnUp being disabled on the first page.
            _pageIndex--;
            SetPageButtonEnabled();
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            // No upper clamp, so this relies on btnNext being disabled on the last page.
            _pageIndex++;
            SetPageButtonEnabled();
        }

        private void btnGo_Click(object sender, RoutedEventArgs e)
        {
            if (txtPageIndex.Text != "")
            {
                int pageIndex;
                // Non-numeric input returns silently and leaves the current page unchanged.
                if (!int.TryParse(txtPageIndex.Text, out pageIndex)) return;
                // Stored before the range checks; the out-of-range branches below overwrite it
                // with the nearest valid page.
                _pageIndex = pageIndex;
                // The page total is read from tbkTotal's text, not from _pageCount, and int.Parse
                // throws if that text is not numeric.
                int pageCount = int.Parse(tbkTotal.Text);

                // Only pages strictly between the first and the last enable all four buttons. Page
                // 1 is tested before pageCount, so when both are 1 the first-page states apply.
                if (pageIndex > 1 && pageIndex < pageCount)
                {
                    DataBingding(Num, _pageIndex);

                    shouye.IsEnabled = true;
                    btnUp.IsEnabled = true;
                    btnNext.IsEnabled = true;
                    moye.IsEnabled = true;
                }
                else if (pageIndex == 1)
                {
                    shouye.IsEnabled = false;
                    btnUp.IsEnabled = false;
                    btnNext.IsEnabled = true;
                    moye.IsEnabled = true;

                    DataBingding(Num, _pageIndex);
                }
                else if (pageIndex == pageCount)
                {
                    btnNext.IsEnabled = false;
                    moye.IsEnabled = false;
                    shouye.IsEnabled = true;
                    btnUp.IsEnabled = true;

                    DataBingding(Num, _pageIndex);
                }
                else if (pageIndex < 1)
                {
                    // Zero or negative input snaps to page 1, e.g. entering -3 binds page 1.
                    _pageIndex = 1;
                    shouye.IsEnabled = false;
                    btnUp.IsEnabled = false;
                    btnNext.IsEnabled = true;
                    moye.IsEnabled = true;

                    DataBingding(Num, _pageIndex);
                }
                else if (pageIndex > pageCount)
                {
                    // Input past the end snaps to the last page, e.g. 7 with a total of 5 binds
                    // page 5 and disables Next and Last.
                    _pageIndex = pageCount;
                    btnNext.IsEnabled = false;
                    moye.IsEnabled = false;
                    shouye.IsEnabled = true;
                    btnUp.IsEnabled = true;

                    DataBingding(Num, _pageIndex);
                }
            }
        }

        private void shouye_Click(object sender, RoutedEventArgs e)
        {
            _pageIndex = 1;
            SetPageButtonEnabled();
        }

        private void moye_Click(object sender, RoutedEventArgs e)
        {
            // With _pageCount at 0 the index becomes 0, and SetPageButtonEnabled then raises it to
            // 1.
            _pageIndex = _pageCount;
            SetPageButtonEnabled();
        }

        /// <summary>
        /// Shared by the previous, next, first and last handlers: it derives the button states from
        /// _pageIndex and _pageCount, then rebinds the current page.
        /// </summary>
        private void SetPageButtonEnabled()
        {
            if (_pageCount <= 1) //一页
            {
                btnNext.IsEnabled = false;
                btnUp.IsEnabled = false;
                moye.IsEnabled = false;
                shouye.IsEnabled = false;
                if (_pageIndex == 0) _pageIndex++;
            }
            else
            {
                // The last-page test runs before the first-page test, so an index equal to
                // _pageCount always takes the last-page states.
                if (_pageIndex == _pageCount) //尾页
                {
                    btnNext.IsEnabled = false;
                    btnUp.IsEnabled = true;
                    moye.IsEnabled = false;
                    shouye.IsEnabled = true;
                }
                else if (_pageIndex <= 1) //首页
                {
                    btnNext.IsEnabled = true;
                    btnUp.IsEnabled = false;
                    moye.IsEnabled = true;
                    if (_pageIndex == 0) _pageIndex++;
                }
                else
                {
                    btnNext.IsEnabled = true;
                    btnUp.IsEnabled = true;
                    moye.IsEnabled = true;
                    shouye.IsEnabled = true;
                }
            }

            // Runs on every path, so every button handled here reloads the grid after its states
            // are set.
            DataBingding(Num, _pageIndex); 
        }

        #endregion 加载
    }

    /// <summary>
    /// Interaction logic for MemoryEdit.xaml
    /// </summary>
    public partial class MemoryEdit : Window
    {
        /// <summary>
        /// Its GetMemoryByPage is called after a successful save so the edited values show in its
        /// list.
        /// </summary>
        private PersonalMemory _personalMemory;
        private TbMemory _memory;
        /// <summary>
        /// Trimmed name as shown after loading; OK compares against it to skip a save when nothing
        /// changed.
        /// </summary>
        private string _memoryName = string.Empty;
        /// <summary>
        /// Domain code as loaded, and the base for the change check on OK.
        /// </summary>
        private string _domain = string.Empty;

        public MemoryEdit(PersonalMemory personalMemory, TbMemory memory)
        {
            InitializeComponent();
            _personalMemory = personalMemory;
            _memory = memory;
            // A memory that already holds corpus entries cannot have its domain changed, so both
            // domain lists are locked.
            if (memory.MemoryCorpusCount > 0)
            {
                ComboBox_FirstField.IsEnabled = false;
                ComBoBox_SecField.IsEnabled = false;
            }
            OnInitializing();
        }

        private void OnInitializing()
        {
            //初始化Domain
            Dictionary<string, string> domain1 = SpellAPIAndSqlMethods.GetDomain1().ToDictionary(o => o.Key, o => o.Value);
            // Dropping the empty key makes SelectedIndex 0 land on a real first-level domain.
            if (domain1.ContainsKey(string.Empty)) domain1.Remove(string.Empty);
            ComboBox_FirstField.ItemsSource = domain1;
            ComboBox_FirstField.SelectedValuePath = "Key";
            ComboBox_FirstField.DisplayMemberPath = "Value";
            ComboBox_FirstField.SelectedIndex = 0;
            List<string> list = new List<string>() { _memory.Id };

            ListMMemory listMMemory = SpellAPIAndSqlMethods.GetServiceMemorysByIds(list);

            // The form is filled only when exactly one record comes back; otherwise the name box
            // keeps its current text.
            if (listMMemory.MMemoryList.Count == 1)
            {
                 tb_MemoryName.Text = listMMemory.MMemoryList[0].Memory.MeName;

                string languages = string.Empty;
                if (listMMemory.MMemoryList[0].MemoryGroupList != null && listMMemory.MMemoryList[0].MemoryGroupList.Count > 0)
                {
                    List<TbMemoryGroup> listLang = listMMemory.MMemoryList[0].MemoryGroupList;
                    List<int> listRelLang = new List<int>();
                    foreach (var item in listLang)
                    {
                        listRelLang.Add(item.SrcLangNo);
                        listRelLang.Add(item.TgtLangNo);
                    }
                    var hashsetLang = new HashSet<int>(listRelLang);
                    languages = hashsetLang.ToList().Aggregate(languages, (current, item) => current + (SpellAPIAndSqlMethods._languangList.Find(o => o.No == item).Name + ","));
                }
                tb_Language.Text = languages;
                _domain = listMMemory.MMemoryList[0].Memory.Domain.ToString();
                // A code whose characters after the fifth are ten zeros is itself a first-level
                // code, so it is selected directly and the second level defaults to its first
                // entry.
                if (_domain.Substring(5).Equals("0000000000"))
                {
                    ComboBox_FirstField.SelectedValue = _domain;
                    ComBoBox_SecField.ItemsSource = SpellAPIAndSqlMethods.GetDomain2(_domain);
                    ComBoBox_SecField.SelectedValuePath = "Key";
                    ComBoBox_SecField.DisplayMemberPath = "Value";
                    ComBoBox_SecField.SelectedIndex = 0;
                }
                else
                {
                    // Rebuilds the parent first-level code from the first five characters, e.g.
                    // "123456789000000" gives "123450000000000", then selects the full code in the
                    // second-level list.
                    string firstIndex = _domain.Substring(0, 5).PadRight(15, '0');
                    ComboBox_FirstField.SelectedValue = firstIndex;
                    ComBoBox_SecField.ItemsSource = SpellAPIAndSqlMethods.GetDomain2(firstIndex);
                    ComBoBox_SecField.SelectedValuePath = "Key";
                    ComBoBox_SecField.DisplayMemberPath = "Value";
                    ComBoBox_SecField.SelectedValue = _domain;
                }
            }
            _memoryName = tb_MemoryName.Text.Trim();
        }

        private void ComboBox_FirstField_SelectChange(object sender, SelectionChangedEventArgs e)
        {
            // Skips reloading when the selected first-level key is empty.
            if (string.IsNullOrEmpty(ComboBox_FirstField.SelectedValue.ToString()))
                return;
            // Reloads the second-level list for the new parent and selects its first entry.
            ComBoBox_SecField.ItemsSource = SpellAPIAndSqlMethods.GetDomain2(ComboBox_FirstField.SelectedValue.ToString());
            ComBoBox_SecField.SelectedValuePath = "Key";
            ComBoBox_SecField.DisplayMemberPath = "Value";
            ComBoBox_SecField.SelectedIndex = 0;
        }

        private void btn_query_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(tb_MemoryName.Text.Trim()))
            {
                // An empty or whitespace-only name is rejected before any domain check.
                CYVATEC.DrabeNor.MsgBox.MessageBox.Show(this.Owner, Resource.Memory.PleaseEnterTheMemoryBankname, LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
            }
            else
            {
                string domain;
                // Prefers the second-level code and falls back to the first-level one.
                // For the first-level list, SelectedValue is null when nothing is selected, and ToString then throws.
                if (ComBoBox_SecField.SelectedValue != null && !string.IsNullOrEmpty(ComBoBox_SecField.SelectedValue.ToString()))
                    domain = ComBoBox_SecField.SelectedValue.ToString();
                else if (!string.IsNullOrEmpty(ComboBox_FirstField.SelectedValue.ToString()))
                    domain = ComboBox_FirstField.SelectedValue.ToString();
                else
                {
                    CYVATEC.DrabeNor.MsgBox.MessageBox.Show(this.Owner, Resource.Memory.PleaseChooseDomain, LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                    return;
                }

                // When the name and domain both match the loaded values, the window closes without
                // a service call.
                if (tb_MemoryName.Text.Trim().Equals(_memoryName) && _domain.Equals(domain))
                {
                    this.Close();
                    return;
                }

                string result = string.Empty;
                // The result argument receives the service's error code, which is shown in the
                // failure message below.
                if (SpellAPIAndSqlMethods.UpdateMemory(_memory.Id.ToString(), tb_MemoryName.Text.Trim(), domain, ref result))
                {
                    // Updated only after a successful call, so a failed update keeps the loaded
                    // domain as the comparison base for the next OK.
                    _domain = domain;
                    // Blocks the UI thread for half a second before the list refresh.
                    System.Threading.Thread.Sleep(500);
                    _personalMemory.GetMemoryByPage();
                    this.Close();
                }
                else
                {
                    // Any false return from UpdateMemory is reported with the repeated-name
                    // message, followed by the returned code.
                    CYVATEC.DrabeNor.MsgBox.MessageBox.Show(this.Owner, Resource.Memory.MemoryNameRepeatError + "[ErrorCode:" + result + "]", LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                }
            }
        }

        private void btn_cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove lets the borderless area of the grid move the window and must run while the
            // left button is down.
            this.DragMove();
        }
    }
}
