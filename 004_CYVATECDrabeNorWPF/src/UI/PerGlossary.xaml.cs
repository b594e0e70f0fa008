using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.WPF.Resource;
using CYVATEC.DrabeNor.WPF.ViewModel;
using UtiLang.Util;
using MessageBox = CYVATEC.DrabeNor.MsgBox.MessageBox;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// PerGlossary.xaml 的交互逻辑：分页查看一个记忆库的句对（按语言对和关键词查询），
    /// 可编辑句对（CorpusEdit）、逐条添加句对（SingleGlossary），返回碑文库列表。
    /// </summary>
    public partial class PerGlossary : UserControl
    {
        private PersonalMemory _personalMemory;
        private TbMemory _memory;
        private int _pageIndex = 1;
        private int _pageCount = int.Parse(XMLManager.GetOption().PageCount);
        private long _totalPageCount = 0;

        /// <param name="languages">记忆库包含的语言（编号→名称），键 0 为“任意”</param>
        public PerGlossary(PersonalMemory personalMemory, TbMemory memory, Dictionary<int, string> languages)
        {
            InitializeComponent();
            _personalMemory = personalMemory;
            _memory = memory;
            tb_MemoryName.Text = memory.MeName;

            com_src.ItemsSource = languages;
            com_src.SelectedValuePath = "Key";
            com_src.DisplayMemberPath = "Value";
            com_tgt.ItemsSource = languages;
            com_tgt.SelectedValuePath = "Key";
            com_tgt.DisplayMemberPath = "Value";
            // 默认选记忆库的前两种语言（按编号升序，与句对保存时的方向一致）
            com_src.SelectedIndex = languages.Count > 1 ? 1 : 0;
            com_tgt.SelectedIndex = languages.Count > 2 ? 2 : 0;
            if (com_src.SelectedIndex > 0 && com_tgt.SelectedIndex > 0)
                GetCorpusByPage();
        }

        /// <summary>
        /// 按当前语言对、关键词和页码查询句对并显示
        /// </summary>
        public void GetCorpusByPage()
        {
            string lang = LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name);
            int src = com_src.SelectedValue == null ? 0 : (int)com_src.SelectedValue;
            int tgt = com_tgt.SelectedValue == null ? 0 : (int)com_tgt.SelectedValue;
            // 查询要求源、目标语言都是具体语言
            if (src == 0)
            {
                MessageBox.Show(_personalMemory._mainPage, Memory.SourceLanguageCanNotBeEmpty, lang);
                return;
            }
            if (tgt == 0)
            {
                MessageBox.Show(_personalMemory._mainPage, Memory.TargetLanguageCanNotBeEmpty, lang);
                return;
            }
            if (src == tgt)
            {
                MessageBox.Show(_personalMemory._mainPage, Memory.SourceTargetIsNot, lang);
                return;
            }

            CorpusSearch corpusSearch = new CorpusSearch();
            corpusSearch.Id = _memory.Id.ToString();
            corpusSearch.KeyWord = tbx_seek.Text.Trim();
            corpusSearch.LangNo = src;
            corpusSearch.TgtLangNo = tgt;
            corpusSearch.PageCurrent = _pageIndex;
            corpusSearch.PageSize = _pageCount;
            long totalCount;
            var list = SpellAPIAndSqlMethods.GetCorpusByPage(corpusSearch, out totalCount);
            // 编辑时按查询的语言对和本记忆库保存
            foreach (var corpus in list)
            {
                if (corpus.LangNo == 0) corpus.LangNo = src;
                if (corpus.TgtLangNo == 0) corpus.TgtLangNo = tgt;
                if (string.IsNullOrEmpty(corpus.MemoryId)) corpus.MemoryId = corpusSearch.Id;
            }
            dataGrid1.ItemsSource = list;

            _totalPageCount = totalCount % _pageCount == 0 ? totalCount / _pageCount : totalCount / _pageCount + 1;
            txtPageIndex.Text = _pageIndex.ToString();
            tbkTotal.Text = string.Format(Memory.TotalPage, _totalPageCount);
            shouye.IsEnabled = _pageIndex > 1;
            btnUp.IsEnabled = _pageIndex > 1;
            btnNext.IsEnabled = _pageIndex < _totalPageCount;
            moye.IsEnabled = _pageIndex < _totalPageCount;
        }

        private void btn_Search_Click(object sender, RoutedEventArgs e)
        {
            _pageIndex = 1;
            GetCorpusByPage();
        }

        private void tbx_seek_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                _pageIndex = 1;
                GetCorpusByPage();
            }
        }

        /// <summary>
        /// 返回碑文库列表
        /// </summary>
        private void btn_Back_Click(object sender, RoutedEventArgs e)
        {
            _personalMemory._mainPage.ContentPage.Content = _personalMemory;
        }

        /// <summary>
        /// 编辑句对，保存后 CorpusEdit 调 GetCorpusByPage 刷新本页
        /// </summary>
        private void btn_edit(object sender, RoutedEventArgs e)
        {
            var corpus = (TB_Corpus2)((FrameworkElement)sender).DataContext;
            CorpusEdit corpusEdit = new CorpusEdit(this, corpus);
            corpusEdit.Owner = _personalMemory._mainPage;
            corpusEdit.ShowDialog();
        }

        /// <summary>
        /// 逐条添加句对，关闭后刷新本页
        /// </summary>
        private void btn_Add_Click(object sender, RoutedEventArgs e)
        {
            SingleGlossary singleGlossary = new SingleGlossary(this, _memory);
            singleGlossary.Owner = _personalMemory._mainPage;
            singleGlossary.ShowDialog();
            if (com_src.SelectedIndex > 0 && com_tgt.SelectedIndex > 0)
                GetCorpusByPage();
        }

        #region 分页
        private void shouye_Click(object sender, RoutedEventArgs e)
        {
            _pageIndex = 1;
            GetCorpusByPage();
        }

        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            _pageIndex = _pageIndex - 1;
            GetCorpusByPage();
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            _pageIndex = _pageIndex + 1;
            GetCorpusByPage();
        }

        private void moye_Click(object sender, RoutedEventArgs e)
        {
            _pageIndex = (int)_totalPageCount;
            GetCorpusByPage();
        }

        private void btnGo_Click(object sender, RoutedEventArgs e)
        {
            int pageIndex;
            if (!int.TryParse(txtPageIndex.Text.Trim(), out pageIndex)) return;
            // 超出范围的页码夹到 1 到末页之间
            _pageIndex = System.Math.Max(1, System.Math.Min(pageIndex, (int)_totalPageCount));
            GetCorpusByPage();
        }
        #endregion
    }
}
