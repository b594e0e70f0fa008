using System.Collections.Generic;
using MongoDB.Bson;

namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// 个人记忆: one translation unit found for a segment, as FilesEdit lists it.
    /// </summary>
    public class Personal
    {
        public string Id { get; set; }

        public string SrcLangCode { get; set; }

        public string TgtLangCode { get; set; }

        /// <summary>
        /// 原文
        /// </summary>
        public string SrcLangStr { get; set; }

        /// <summary>
        /// 译文
        /// </summary>
        public string TgtLangStr { get; set; }

        public string Status { get; set; }

        public int BelongData { get; set; }

        /// <summary>
        /// 更新日期 (yyyy/MM/dd)
        /// </summary>
        public string UpTime { get; set; }
    }

    /// <summary>
    /// A search of the personal translation units (LingoDB GetPersonalTU).
    /// </summary>
    public class PersonQuery
    {
        /// <summary>
        /// 源语言代码
        /// </summary>
        public string Src { get; set; }

        /// <summary>
        /// 目标语言代码
        /// </summary>
        public string Tgt { get; set; }

        public string Keyworld { get; set; }
    }

    /// <summary>
    /// A translation unit of GetPersonalTU: its text per language code.
    /// </summary>
    public class PersonalTU
    {
        public ObjectId Id { get; set; }

        public Dictionary<string, TuSeg> Matrix { get; set; }
    }

    /// <summary>
    /// The text of a translation unit in one language.
    /// </summary>
    public class TuSeg
    {
        public string Text { get; set; }
    }
}
