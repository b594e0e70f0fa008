/*
 * Plain data carriers for feedback, file fragments and dictionary lookup parameters, with no
 * behavior of their own. A file fragment wraps a Fragment, which holds one segment's source and
 * target text, its proofreading, QA and merge flags, match score and memory details, so code that
 * loads or saves a segment moves the whole Fragment with it. TB_FileFragment and TB_FileFragment2
 * carry the same fields and differ only in how the Id is typed. Paras_DicFileFrag gathers one
 * segment's texts, languages, owner and memory scope together with a term dictionary for a single
 * lookup.
 */
using MongoDB.Bson;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CYVATEC.DrabeNor.WPF.Lib;
using System.ServiceModel;
using System.Runtime.Serialization;
using MongoDB.Bson.Serialization.Attributes;

namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// TB_Feedback的实体类
    /// </summary>
    [Serializable]
    [DataContract]
    public class TB_Feedback_Old
    {
        /// <summary>
        /// Typed as object, so any id form can be held; readers must cast to whatever type was
        /// stored. CreateDate, being a non-nullable DateTime, reads DateTime.MinValue until set.
        /// </summary>
        [DataMember]
        public object Id { get; set; }
        /// <summary>
        ///  (null) 账号
        /// 
        /// </summary>
        [DataMember]
        public string Account { get; set; }
        /// <summary>
        ///  (null) 标题
        /// 
        /// </summary>
        [DataMember]
        public string Title { get; set; }
        /// <summary>
        ///  反馈类型
        ///            1：BUG
        ///            2：建议
        ///            3：BUG和建议
        ///            
        ///            4、投诉和建议
        /// </summary>
        [DataMember]
        public string ContentType { get; set; }
        /// <summary>
        ///  (null) 反馈内容
        /// 
        /// </summary>
        [DataMember]
        public string Content { get; set; }
        /// <summary>
        ///  (null) 屏幕截图GUID
        /// 
        /// </summary>
        [DataMember]
        public string ImageGuid { get; set; }
        /// <summary>
        /// (2012-05-20 12:00:00)反馈时间。
        /// </summary>
        [DataMember]
        public System.DateTime CreateDate { get; set; }
    }

    /// <summary>
    /// Id is a string here; TB_FileFragment2 holds the same fields with a MongoDB ObjectId instead,
    /// so converting between them means parsing or formatting the id.
    /// </summary>
    internal class TB_FileFragment
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string PId { get; set; }

        [DataMember]
        public string TId { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// 碎片信息
        /// </summary>
        [DataMember]
        public Fragment Fragment { get; set; }

        /// <summary>
        /// 子ID
        /// </summary>
        [DataMember]
        public int SubPId { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        [DataMember]
        public double DId { get; set; }

        /// <summary>
        /// 语料ID
        /// </summary>
        [DataMember]
        public string CorpusId { get; set; }
    }

    internal class TB_FileFragment2
    {
        /// <summary>
        /// ObjectId is a value type, so this Id cannot be null, unlike the string Id in
        /// TB_FileFragment.
        /// </summary>
        [DataMember]
        public ObjectId  Id { get; set; }

        [DataMember]
        public string PId { get; set; }

        [DataMember]
        public string TId { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// 碎片信息
        /// </summary>
        [DataMember]
        public Fragment Fragment { get; set; }

        /// <summary>
        /// 子ID
        /// </summary>
        [DataMember]
        public int SubPId { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        [DataMember]
        public double DId { get; set; }

        /// <summary>
        /// 语料ID
        /// </summary>
        [DataMember]
        public string CorpusId { get; set; }
    }

    /// <summary>
    /// Score is an int that starts at 0; the [DefaultValue(0)] attribute is only metadata and sets
    /// nothing by itself.
    /// </summary>
    public class Fragment
    {
        /// <summary>
        /// 是否带有原样标记
        /// </summary>
        [DataMember]
        public bool HasFY { get; set; }

        /// <summary>
        /// 是否带有校对标记
        /// </summary>
        [DataMember]
        public bool HasCheck { get; set; }

        /// <summary>
        /// 是否带有质量评估问题
        /// </summary>
        [DataMember]
        public bool HasQA { get; set; }

        /// <summary>
        /// 是否带有子碎片
        /// </summary>
        [DataMember]
        public bool HasChild { get; set; }

        /// <summary>
        /// 是否合并碎片
        /// </summary>
        [DataMember]
        public bool HasMerge { get; set; }

        /// <summary>
        /// 是否格式化
        /// </summary>
        [DataMember]
        public bool IsFormatted { get; set; }

        /// <summary>
        /// 记忆碎片ID
        /// </summary>
        [DataMember]
        public string Mid { get; set; }

        /// <summary>
        /// 源语言
        /// </summary>
        [DataMember]
        public string Src { get; set; }

        /// <summary>
        /// 目标语言
        /// </summary>
        [DataMember]
        public string Tgt { get; set; }

        /// <summary>
        /// 匹配率
        /// </summary>
        [DefaultValue(0)]
        [DataMember]
        public int Score { get; set; }

        /// <summary>
        /// 候选翻译
        /// </summary>
        [DataMember]
        public string CandidateTgt { get; set; }

        [DataMember]
        public TagConvertCache SrcConvertCache { get; set; }

        [DataMember]
        public string TUResType { get; set; }

        [DataMember]
        public string TUId { get; set; }

        [DataMember]
        public string OriginalFile { get; set; }

        /// <summary>
        /// No list is created by default, so SegComs stays null until assigned and readers must
        /// check before iterating.
        /// </summary>
        [DataMember]
        public List<SegCom> SegComs { get; set; }

        [DataMember]
        public int TranslationType { get; set; }

        /// <summary>
        /// Memory details as a MemoryInfo: id, account, company key, price and name.
        /// </summary>
        [DataMember]
        public MemoryInfo TransMemory { get; set; }

        [DataMember]
        public bool IsLock { get; set; }

        /// <summary>
        /// The only property in Fragment without [DataMember].
        /// </summary>
        public bool IsRepeation { get; set; }

        [DataMember]
        public string OriginalTgtText { get; set; }

        [DataMember]
        public string OriginalSrcText { get; set; }
    }

    /// <summary>
    /// 查询字典文件 到需要的格式
    /// </summary>
    public class Paras_DicFileFrag
    {
        /// <summary>
        ///碎片ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// The texts and language codes and numbers are independent fields; nothing here checks
        /// that a language code matches its number.
        /// </summary>
        public string tgtText { get; set; }

        public string srcText { get; set; }

        public string srcLangCode { get; set; }
        
        public string tgtLangCode { get; set; }

        public int srcLangNo { get; set; }

        public int tgtLangNo { get; set; }

        public string account { get; set; }

        public string companyKey { get; set; }

        /// <summary>
        /// A string, the same type as TbMemory.Id, so a memory's Id can be copied in directly.
        /// </summary>
        public string memoryId { get; set; }

        /// <summary>
        /// A long here, as TbMemory.Domain is.
        /// </summary>
        public long domain { get; set; }

        /// <summary>
        /// 使用到的字典
        /// </summary>
        public Dictionary<string, string> dicFile { get; set; }
    }
}
