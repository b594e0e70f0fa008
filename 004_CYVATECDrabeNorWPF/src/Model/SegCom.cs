using System;
using System.Collections.Generic;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    /// <summary>
    /// 备注: one note on a segment (FileFragment/EditFileFragmentSecComs).
    /// </summary>
    public class SegCom
    {
        public string SegId { get; set; }

        /// <summary>
        /// 备注内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 备注时间
        /// </summary>
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// A translated segment as XLIFF keeps it.
    /// </summary>
    public class XLFSeg
    {
        public string Mid { get; set; }

        public string Src { get; set; }

        public string Tgt { get; set; }

        /// <summary>
        /// 候选翻译
        /// </summary>
        public string CandidateTgt { get; set; }

        /// <summary>
        /// 匹配率
        /// </summary>
        public int Score { get; set; }

        public bool IsATCache { get; set; }

        public string OriginalFile { get; set; }

        public string TuId { get; set; }

        public string TuResType { get; set; }

        public TagConvertCache SrcConvertCache { get; set; }

        public List<SegCom> SegComs { get; set; }
    }

    /// <summary>
    /// An XLFSeg as stored for translation: with its own GId and check marks.
    /// </summary>
    public class Segs : XLFSeg
    {
        public string GId { get; set; }

        public bool hasCheck { get; set; }

        public bool hasFy { get; set; }

        public bool hasQA { get; set; }

        public bool IsFormatted { get; set; }
    }
}
