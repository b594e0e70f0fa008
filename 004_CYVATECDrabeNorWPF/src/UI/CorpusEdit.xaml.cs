/*
 * Two WPF dialogs. CorpusEdit shows one corpus entry: its language names are looked up by number,
 * and its source and target text are shown with <em> tags removed and passed through
 * StringChangeBack. On confirm it checks that both texts are non-empty, writes them into the
 * entry, calls UpdateCorpu, and on success refreshes the owning PerGlossary and closes; on failure
 * it shows the returned error code. About shows two version strings built from resources and opens
 * hyperlinks externally.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Navigation;
using CYVATEC.DrabeNor.MsgBox;
using UtiLang.Util;
using System.Globalization;
using CYVATEC.DrabeNor.WPF.Lib;
using System.Text.RegularExpressions;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.WPF.Resource;
using System.Threading;
using MessageBox = CYVATEC.DrabeNor.MsgBox.MessageBox;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// CorpusEdit.xaml 的交互逻辑
    /// </summary>
    public partial class CorpusEdit : Window
    {
        PerGlossary _perGlossary;
        TB_Corpus2 _corpu;
        TB_Language _srcLanguage;

        /// <summary>
        /// Matches the literal &lt;em&gt; and &lt;/em&gt; tags so they can be stripped before
        /// display; for example "a &lt;em&gt;b&lt;/em&gt;" becomes "a b".
        /// </summary>
        static Regex _getStrs = new Regex("<em>|</em>");

        public CorpusEdit( PerGlossary perGlossary, TB_Corpus2 corpu )
        {
            InitializeComponent();

            _perGlossary = perGlossary;
            _corpu = corpu;

            // A language number of 0 is replaced in the passed entry itself, with 1 for the source
            // and 2 for the target, before the lookups below. The caller's object keeps this
            // change even if the dialog is cancelled.
            if (corpu.LangNo == 0)
                corpu.LangNo = 1;
            if (corpu.TgtLangNo == 0)
                corpu.TgtLangNo = 2;
         
            _srcLanguage = SpellAPIAndSqlMethods._languangList.Find(o => o.No == corpu.LangNo);
            tb_srcLang.Text = _srcLanguage.Name;
            tb_srcStr.Text = SpellAPIAndSqlMethods.StringChangeBack(_getStrs.Replace(corpu.SrcText, ""));
            tb_tgtLang.Text = SpellAPIAndSqlMethods._languangList.Find(o => o.No == corpu.TgtLangNo).Name;
            tb_tgtStr.Text = SpellAPIAndSqlMethods.StringChangeBack( _getStrs.Replace(corpu.TgtText,""));
        }

        private void btn_query_Click(object sender, RoutedEventArgs e)
        {
            // Because of Trim, whitespace-only text counts as empty. The source is checked first,
            // so when both are empty only the source message appears.
            if (string.IsNullOrEmpty(tb_srcStr.Text.Trim()))
            {
                MessageBox.Show(Owner, Memory.SourceLanguageCanNotBeEmpty,
                                LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
            }
            else if (string.IsNullOrEmpty(tb_tgtStr.Text.Trim()))
            {
                MessageBox.Show(Owner, Memory.TargetLanguageCanNotBeEmpty,
                                LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
            }
            else
            {
                // The untrimmed text is written into the shared entry before the update and stays
                // changed in memory even if UpdateCorpu fails.
                _corpu.SrcText = tb_srcStr.Text;
                _corpu.TgtText = tb_tgtStr.Text;
                string spelErr = null;
                // UpdateCorpu reports success through its return value; on failure it fills
                // spelErr, which the message below shows.
                if( SpellAPIAndSqlMethods.UpdateCorpu( _corpu, ref spelErr ) )
                {
                    // The UI thread is blocked for two seconds. Then the owning PerGlossary
                    // reloads through GetCorpusByPage, and only after that does this dialog close.
                    Thread.Sleep(2000);
                    _perGlossary.GetCorpusByPage();
                    this.Close();
                }
                else
                {
                    MessageBox.Show(Owner, Memory.FailToEdit + "[ErrorCode:" + spelErr + "]",
                    LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
                }
            }
        }

        private void btn_cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
    }

    /// <summary>
    /// About.xaml 的交互逻辑
    /// </summary>
    public partial class About : Window
    {
        public About()
        {
            InitializeComponent();             
            //引用程序集的版本信息
            ver1.Text = version1;
            ver.Text = version;
        }
        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove throws unless the left button is down, so other buttons are ignored here.
            if (e.LeftButton == MouseButtonState.Pressed) { DragMove(); }
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void hyperlink0_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Opens the link's absolute URI with the system's default handler. Setting Handled
            // stops the hyperlink from navigating on its own.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

        public string version
        {
            get
            {
                return string.Format(Application.Current.FindResource("version").ToString(), Application.ResourceAssembly.GetName().Version.ToString());
            }
        }

        public string version1
        {
            get
            {
                return string.Format(Application.Current.FindResource("version1").ToString(), Application.ResourceAssembly.GetName().Version.ToString());
            }
        }
    }
}
