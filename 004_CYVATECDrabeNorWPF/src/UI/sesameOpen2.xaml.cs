using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.WPF.ViewModel;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// sesameOpen2.xaml 的交互逻辑
    /// 登录后的主窗口：保存各子窗口共用的设置（下载目录、语言对、双语还原模式），
    /// 显示翻译/转换项目的流程进度；关闭工作台（MainWorkBench）后回到这里。
    /// </summary>
    public partial class sesameOpen2 : Window
    {
        /// <summary>
        /// 划词位置（屏幕坐标），由 Zoneword 写入，划词窗口据此定位
        /// </summary>
        public static double x;
        public static double y;

        /// <summary>
        /// 下载目录历史，最近选用的在最前
        /// </summary>
        public List<string> _downAddress = new List<string>();

        /// <summary>
        /// 双语还原模式，由 DoubleLanChoice 设置；初值 1 与其默认选项一致
        /// </summary>
        public int _RestoreMode = 1;

        /// <summary>
        /// 双语模式（选项 BilingualModel）：为 true 时下载前询问是否下载双语对照文件
        /// </summary>
        public bool _boolbil;

        /// <summary>
        /// 当前语言对（语言编码），新建项目时使用
        /// </summary>
        public string _srcLangCode;
        public string _tgtLangCode;

        /// <summary>
        /// TransConfirm 填写的项目名与语言；确认后 _OtherWindowSuccess 为 true
        /// </summary>
        public ParmsModel _parmsModel = new ParmsModel();
        public bool _OtherWindowSuccess;

        public sesameOpen2()
        {
            InitializeComponent();
            _boolbil = ViewModelGlobal._OptionInfo.BilingualModel;

            // 语言对从选项文件的 openlangcode 读取（划词翻译用的是同一对）
            OpenLangCode ol = XMLManager.GetOpenLangCode();
            if (ol != null)
            {
                _srcLangCode = ol.srcLangCode;
                _tgtLangCode = ol.tgtLangCode;
            }
            UpdateChoiceLanguage(SpellAPIAndSqlMethods.GetPersonLanguage());
        }

        /// <summary>
        /// 更新可选语言：只列出用户在 LanguageChoice 中选中的语言，一个都没选时列出全部
        /// </summary>
        public void UpdateChoiceLanguage(List<string> codeList)
        {
            var list = codeList.Count == 0
                ? SpellAPIAndSqlMethods._languangList.ToList()
                : SpellAPIAndSqlMethods._languangList.Where(o => codeList.Contains(o.Code)).ToList();
            cb_SrcLang.ItemsSource = list;
            cb_SrcLang.DisplayMemberPath = "Name";
            cb_SrcLang.SelectedValuePath = "Code";
            cb_SrcLang.SelectedValue = _srcLangCode;
            cb_TgtLang.ItemsSource = list;
            cb_TgtLang.DisplayMemberPath = "Name";
            cb_TgtLang.SelectedValuePath = "Code";
            cb_TgtLang.SelectedValue = _tgtLangCode;
        }

        private void cb_Lang_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cb_SrcLang.SelectedValue == null || cb_TgtLang.SelectedValue == null) return;
            string src = cb_SrcLang.SelectedValue.ToString();
            string tgt = cb_TgtLang.SelectedValue.ToString();
            if (src == _srcLangCode && tgt == _tgtLangCode) return;
            _srcLangCode = src;
            _tgtLangCode = tgt;
            // 选中的语言对写回选项文件，下次启动和划词翻译沿用
            OpenLangCode ol = XMLManager.GetOpenLangCode() ?? new OpenLangCode();
            ol.srcLangCode = src;
            ol.tgtLangCode = tgt;
            XMLManager.UpdateOpenLangCode(ol);
        }

        /// <summary>
        /// 跟踪项目流程进度（在调用方的后台线程上运行）：每秒读取一次流程进度并显示，
        /// 完成后若给了保存目录（仅转换），把各任务的结果文件下载到该目录。
        /// </summary>
        /// <param name="info">新建的项目</param>
        /// <param name="flowId">流程 Id（CreateNewProject 返回的 fId）</param>
        /// <param name="address">结果文件保存目录，翻译项目为空</param>
        public void FlowProgress(Result_ProjectInfo info, string flowId, string address)
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                tb_ProgressName.Text = info.Project.PName;
                pb_Progress.Value = 0;
                tb_ProgressRate.Text = "0%";
                sp_Progress.Visibility = Visibility.Visible;
            }));

            string lang = UtiLang.Util.LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name);
            // 读不到进度时视为尚未就绪，继续等待；流程报错时结束
            while (true)
            {
                Thread.Sleep(1000);
                var p = SpellAPIAndSqlMethods.GetFlowProgress(flowId);
                if (p == null) continue;
                if (!string.IsNullOrEmpty(p.Error))
                {
                    ViewModelGlobal.WriteLog(string.Format("FlowProgress Error:{0}", p.Error));
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        MsgBox.MessageBox.Show(info.Project.PName + " 处理失败：" + p.Error, Resource.Translate.Error_t, MessageBoxButton.OK, lang);
                        ResetProgressUI();
                    }));
                    return;
                }
                double rate = Convert.ToDouble(p.Rate);
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    pb_Progress.Value = rate;
                    tb_ProgressRate.Text = rate + "%";
                }));
                if (rate >= 100) break;
            }

            string message;
            if (string.IsNullOrEmpty(address))
            {
                message = string.Format("{0} 已完成，请在“{1}”中查看", info.Project.PName, Resource.Translate.MyFile_t);
            }
            else
            {
                message = "转换完成，文件已保存到：" + address;
                foreach (var task in info.Tasks)
                {
                    bool isSuccess = false;
                    string serviceCode = string.Empty;
                    SpellAPIAndSqlMethods.DownLoadFile(task.Id, ref isSuccess, ref serviceCode, info.Project.PName, address);
                    if (!isSuccess)
                    {
                        ViewModelGlobal.WriteLog(string.Format("FlowProgress DownLoadFile fail:{0},{1}", task.Id, serviceCode));
                        message = Resource.FileDownload.DownloadFail + "[ErrorCode:" + serviceCode + "]";
                    }
                }
            }

            Dispatcher.BeginInvoke(new Action(() =>
            {
                MsgBox.MessageBox.Show(message, Resource.Translate.Tips_t, MessageBoxButton.OK, lang);
                ResetProgressUI();
            }));
        }

        /// <summary>
        /// 清空并隐藏进度显示
        /// </summary>
        public void ResetProgressUI()
        {
            pb_Progress.Value = 0;
            tb_ProgressRate.Text = string.Empty;
            tb_ProgressName.Text = string.Empty;
            sp_Progress.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 打开工作台，tabNum 选首页（1 碑文库，2 我的文件）；工作台关闭时再显示本窗口
        /// </summary>
        private void OpenWorkBench(int tabNum)
        {
            var workBench = new MainWorkBench(this, tabNum);
            workBench.Show();
            Hide();
        }

        private void btn_personalMemory_Click(object sender, RoutedEventArgs e)
        {
            OpenWorkBench(1);
        }

        private void btn_MyFile_Click(object sender, RoutedEventArgs e)
        {
            OpenWorkBench(2);
        }

        private void btn_Minimize_Click(object sender, RoutedEventArgs e)
        {
            WindowState = System.Windows.WindowState.Minimized;
        }

        private void btn_Close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }
    }
}
