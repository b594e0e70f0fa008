using System.Collections.Generic;
using CYVATEC.DrabeNor.WPF.Lib;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// Plain data for one translation segment and its check state; no member validates a value or
    /// keeps another in step.
    /// </summary>
    public class TransList
    {
        public int Num { get; set; }
        public string Id { get; set; }
        public string SrcLangText { get; set; }
        public string TgtLangText { get; set; }
        public string SrcLangTextTrim { get; set; }
        public string TgtLangTextTrim { get; set; }
        public string SrcLangCode { get; set; }
        public string TgtLangCode { get; set; }
        public string Tgt { get; set; }
        public string ScoreStr { get; set; }
        public int Score { get; set; }
        public List<SegCom> SegComs { get; set; }
        public List<string> TagList { get; set; }
        public bool IsFormatted { get; set; }
        public bool hasFy { get; set; }
        public bool hasCheck { get; set; }
        public bool hasQA { get; set; }
        public string ProjectId { get; set; }
        public string TaskId { get; set; }
        public string FileName { get; set; }
    }

    /// <summary>
    /// Plain data for one check result; every member is set and read freely, with no rule linking
    /// them.
    /// </summary>
    public class ResultMsg
    {
        public string src { get; set; }
        public string msg { get; set; }
        public string srcMsg { get; set; }
        public List<string> history { get; set; }
        public bool result { get; set; }
    }
}
