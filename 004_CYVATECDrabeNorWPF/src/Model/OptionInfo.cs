/*
 * Holds option settings as plain auto-properties with no logic, validation or defaults of its own,
 * so each value is exactly what the last assignment left; the class only carries the interface
 * language, display toggles, update flags and a paragraph count between whoever sets and reads
 * them.
 */
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.WPF.Model;

namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// Until assigned, every bool is false and every string null; PageCount keeps a paragraph count
    /// as text, so anything comparing or adding to it must parse it first and handle null or
    /// non-numeric input.
    /// </summary>
    public class OptionInfo
    {

        #region 选项设置信息

        #region 软件基本设置

        /// <summary>
        /// 界面语言
        /// </summary>
        public string Language { get; set; }

        #endregion 软件基本设置

        #region   增加 更多选项设置界面

        #region 显示、隐藏更多选项

        /// <summary>
        /// 双语模式
        /// </summary>
        public bool BilingualModel { get; set; }

        /// <summary>
        /// 用户帮助
        /// </summary>
        public bool UsingHelp { get; set; }

        /// <summary>
        /// 译文提示
        /// </summary>
        public bool TransTips { get; set; }

        #endregion 显示、隐藏更多选项

        #region 界面 —— 首选项

        /// <summary>
        /// 语言表名
        /// </summary>
        public string CultureName { get; set; }

        #endregion 界面 —— 首选项 

        #region 界面 —— 下载与更新

        /// <summary>
        /// 重新启动
        /// </summary>
        public bool Restart { get; set; }

        /// <summary>
        /// 自动下载升级包
        /// </summary>
        public bool Update { get; set; }

        #endregion 界面 —— 下载与更新

        #region 翻译——保存文档

        /// <summary>
        /// 保留参考段落的条数
        /// </summary>
        public string PageCount { get; set; }

        #endregion 翻译——保存文档

        #endregion   增加 更多选项设置界面

        #endregion 选项设置信息
    }
}
