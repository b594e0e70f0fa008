using MongoDB.Bson;
using System;
using System.Runtime.Serialization;
using MongoDB.Bson.Serialization.Attributes;
using System.Collections.Generic;

namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// INCOMING/MN记忆库管理
    /// </summary>
    [Serializable]
    [DataContract]
    public class TbMemory
    {

        /// <summary>
        /// The memory's ObjectId as text.
        /// </summary>
        [DataMember]
        public string Id { get; set; }
        /// <summary>
        ///  账号
        /// 
        /// </summary>
        [DataMember]
        public string Account { get; set; }
        /// <summary>
        ///  记忆库名称(唯一) 2012-06-19 香港下面的名称并未唯一
        /// 
        /// </summary>
        [DataMember]
        public string MeName { get; set; }
        /// <summary>
        ///  适用范围
        ///            0 通用记忆库所有人可用。
        ///            1 专用记忆库只有账号CompanyKey相同公司可分享，通常公共记忆库。为免费记忆库。
        ///            2 个人记忆库只有账号CompanyKey相同公司指派人员可用。多为形成独有经验积淀的数据进行积累，通常为非公开记忆库。为免费记忆库。
        /// 
        /// </summary>
        [DataMember]
        public long Domain { get; set; }
        /// <summary>
        ///  账号所属公司Key
        /// 
        /// </summary>
        [DataMember]
        public string CompanyKey { get; set; }
        /// <summary>
        ///  记忆库编号
        /// 
        /// </summary>
        [DataMember]
        public string MeNumber { get; set; }
        /// <summary>
        ///  是否是登陆人员的默认记忆库。
        ///            1 默认库。
        ///            0 非默认库。
        /// 
        /// </summary>
        [DataMember]
        public int IsDefault { get; set; }
        /// <summary>
        ///  记忆库类型
        ///            0：公共记忆库
        ///            1：私有记忆库
        ///            2：项目记忆库
        ///            3：云库
        /// 
        /// </summary>
        [DataMember]
        public int MeType { get; set; }
        /// <summary>
        ///  建库日期
        /// 
        /// </summary>
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        [DataMember]
        public DateTime CreateDate { get; set; }

        /// <summary>
        ///  最后更新日期
        /// 
        /// </summary>
        public DateTime UpdateTime { get; set; }
        /// <summary>
        ///  建库IP
        /// 
        /// </summary>
        [DataMember]
        public string CreateIP { get; set; }
        /// <summary>
        ///  记忆库可视级别
        ///            0：为账号所属公司不可见
        ///            1：公司所有账户人员可见
        ///            2：公司管理员可见
        ///            3：公司超级管理员可见
        ///            10、公司可见
        /// 
        /// </summary>
        [DataMember]
        public int PublicLV { get; set; }
        /// <summary>
        ///  记忆库价格
        /// 
        /// </summary>
        [DataMember]
        public double Price { get; set; }
        /// <summary>
        ///  记忆库描述
        /// 
        /// </summary>
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        ///  记忆库类型
        /// 
        /// </summary>
        [DataMember]
        public string ContentType { get; set; }
        /// <summary>
        ///  用逗号图片关键字,用于首页显示记忆库
        /// 
        /// </summary>
        [DataMember]
        public IEnumerable<string> MemoryImages { get; set; }
        /// <summary>
        ///  记忆库语料条数
        /// 
        /// </summary>
        [DataMember]
        public long MemoryCorpusCount { get; set; }
        /// <summary>
        ///  记忆库支持的语言。
        ///            和Language表关联。
        /// 
        /// </summary>
        [DataMember]
        public List<MemoryLanguage> Language { get; set; }
        /// <summary>
        ///  记忆库被使用次数。
        /// 
        /// </summary>
        [DataMember]
        public int TransferCount { get; set; }
        /// <summary>
        ///  记忆库被使用字数。
        /// 
        /// </summary>
        [DataMember]
        public long TransferWords { get; set; }
        /// <summary>
        ///  记忆库级别：1~10，10最高级。标识记忆库的权威性。
        /// 
        /// </summary>
        [DataMember]
        public int MemoryLevel { get; set; }
        /// <summary>
        ///  记忆库被收藏次数
        /// 
        /// </summary>
        [DataMember]
        public int CollectCount { get; set; }
        /// <summary>
        ///  记忆库被好评数
        /// 
        /// </summary>
        [DataMember]
        public decimal GoodRating { get; set; }
        /// <summary>
        ///  记忆库转让价格  是依据另一张表 TB_Memory_TransferPrice CompanyKey最小值
        /// 
        /// </summary>
        [DataMember]
        public decimal TransferPrice { get; set; }
        /// <summary>
        ///  特殊人员账号
        ///            1、记忆库为私有记忆库时可视值
        ///            2、记忆库为公共记忆库时不可视值
        /// 
        /// </summary>
        [DataMember]
        public IEnumerable<string> SpecialcaseAccount { get; set; }
        /// <summary>
        /// Neither this field nor com_tgt has a DataMember attribute or a doc comment.
        /// </summary>
        public string com_src { get; set; }
        public string com_tgt { get; set; }
        public List<string> LanguageList { get; set; }
        public string DomainTxt { get; set; }
        public bool isEnable { get; set; }
    }

    /// <summary>
    /// A pair of source and target language numbers supported by a memory.
    /// </summary>
    public class MemoryLanguage
    { 
         /// <summary>
        /// 源语言代码
        /// </summary>
        [DataMember]
        public int SrcLangNo{ get; set; }

        /// <summary>
        /// 目标语言代码
        /// </summary>
        [DataMember]
        public int TgtLangNo { get; set; }
    }

}
