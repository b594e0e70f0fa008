using System;

namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// Reply for a translation report. projectProgress is a string, not a number, so it must be
    /// parsed before any arithmetic. leng is a long, so counts beyond the int range still fit.
    /// </summary>
    public class TransReport
    {
        /// <summary>
        /// 结果
        /// </summary>
        public bool res { get; set; }

        public string jsonrpc { get; set; }

        public string id { get; set; }
        /// <summary>
        /// 字数
        /// </summary>
        public long leng { get; set; }
        /// <summary>
        /// 今日进度
        /// </summary>
        public string projectProgress { get; set; }
    }

    /// <summary>
    /// 属性进度
    /// </summary>
    public class TransProgress
    {
        /// <summary>
        /// 步聚
        /// </summary>
        public int Step { get; set; }
        /// <summary>
        /// 当前文件TaskId
        /// </summary>
        public string TaskId { get; set; }
        /// <summary>
        /// 当前文件FileName
        /// </summary>
        public string TaskFileName { get; set; }
        /// <summary>
        /// 翻译笔数
        /// </summary>
        public double TransCount { get; set; }
        /// <summary>
        /// 目标语言
        /// </summary>
        public string TgtLangCode { get; set; }
        /// <summary>
        /// 进度
        /// </summary>
        public double Progress { get; set; }
        /// <summary>
        /// 所有多少笔
        /// </summary>
        public double Total { get; set; }
        /// <summary>
        /// 完成的任务书
        /// </summary>
        public double ComplateTask { get; set; }
    }
}
