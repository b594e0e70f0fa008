using System;
using System.Collections.Generic;
using System.Web;
using MongoDB.Bson;

namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// Request to translate several texts in one call. All of them share one language pair, given
    /// as code strings rather than the numeric language numbers used by the search types.
    /// </summary>
    public class TransStrCode
    {
        /// <summary>
        /// 用来翻译的文本
        /// </summary>
        public List<string> TransTexts { get; set; }
        /// <summary>
        /// 源语言编码
        /// </summary>
        public string SrcLangCode { get; set; }
        /// <summary>
        /// 目标语言编码
        /// </summary>
        public string TgtLangCode { get; set; }

    }

    /// <summary>
    /// One translation result. Nothing here restricts the values TransType may take.
    /// </summary>
    public class TransRes
    {
        public string TransType { get; set; }
        public string TgtText { get; set; }
    }



 

    /// <summary>
    /// Account and password sent to log in. The Passport in BaseParas is what that login returns.
    /// </summary>
    public class UserPw
    {
        /// <summary>
        /// 账户
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }
    }

    /// <summary>
    /// Common envelope for paged replies. Count is the total number of records, not the number held
    /// in Data, so it can exceed one page.
    /// </summary>
    public class PageData
    {
        /// <summary>
        /// 错误说明
        /// </summary>
        public string ErrorMsg { get; set; }

        /// <summary>
        /// 错误编码
        /// </summary>
        public string ErrorCode { get; set; }
        /// <summary>
        /// 记录总数
        /// </summary>
        public long Count { get; set; }

        /// <summary>
        /// Typed as object, so the receiver must convert it to the concrete shape of the call
        /// before use.
        /// </summary>
        public object Data { get; set; }
    }

    /// <summary>
    /// Id and Code are both strings. LV gives the level of the domain, per its summary.
    /// </summary>
    public class DomainResult
    { 
            /// <summary>
            /// 领域ID
            /// </summary>
           public string Id { get; set; }

           /// <summary>
           /// 代码
           /// </summary>
           public string Code { get; set; }

           /// <summary>
           /// 领域名称
           /// </summary>
           public string Name { get; set; }

           /// <summary>
           /// 布局级数
           /// </summary>
           public int LV { get; set; }
    }
    
    /// <summary>
    /// Two language shapes exist side by side. This one has an object Id, a list of culture codes
    /// and a bool IsDefault. TB_Language2 has a long Id, a single culture code and int flags, so
    /// data for one does not bind to the other without conversion.
    /// </summary>
    public class TB_Language
    {
        /// <summary>
        /// Declared as object. Two boxed ids compared with == compare by reference, not by value,
        /// so use Equals.
        /// </summary>
        public object Id { get; set; }
      /// <summary>
      /// 语言编码
      /// </summary>
        public string Code { get; set; }
      /// <summary>
      /// 语系代码
      /// </summary>
        public IEnumerable<string> CultureCode { get; set; }
      /// <summary>
      /// 本土语言名称
      /// </summary>
        public string Name { get; set; }
      /// <summary>
      /// 英语名称
      /// </summary>
        public string ENName { get; set; }
      /// <summary>
      /// 本土化名称
      /// </summary>
        public string NativeName { get; set; }
      /// <summary>
      /// 序号
      /// </summary>
        public int No { get; set; }
      /// <summary>
      /// 是否默认语言
      /// </summary>
        public bool IsDefault { get; set; }

      /// <summary>
      /// 顺序
      /// </summary>
        public int Sort { get; set; }
    }

    /// <summary>
    /// IsShow and IsDefault are int rather than bool here, and nothing here defines which values
    /// count as true.
    /// </summary>
    public class TB_Language2
    {
        /// <summary>
        /// 语言编码
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 语言编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 语系代码
        /// </summary>
        public string CultureCode { get; set; }
        /// <summary>
        /// 本土语言名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 本土化名称
        /// </summary>
        public string NativeName { get; set; }
        /// <summary>
        /// 英语名称
        /// </summary>
        public string ENName { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int No { get; set; }

        /// <summary>
        /// 顺序
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 是否显示
        /// </summary>
        public int IsShow { get; set; }
        /// <summary>
        /// 是否默认语言
        /// </summary>
        public int IsDefault { get; set; }
    }
  

    /// <summary>
    /// A struct, so assigning or passing it copies the fields, but every copy still shares one
    /// Orderby dictionary. A default value has null strings, a null Orderby, and Page and ItemCount
    /// of zero.
    /// </summary>
    public struct SpellMemorySearch
    { /// <summary>
        /// 用户自主创建ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 领域第一层ID
        /// </summary>
        public string Domainfirst { get; set; }

        /// <summary>
        /// 领域第二层ID
        /// </summary>
        public string Domainsecond { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 记忆库名称
        /// </summary>
        public string Mename { get; set; }

        /// <summary>
        /// 源语言
        /// </summary>
        public int SrcLang { get; set; }

        /// <summary>
        /// 目标语言
        /// </summary>
        public int TgtLangs { get; set; }

        /// <summary>
        /// 当前翻页数（从最上面数起）
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// 每页笔数（每一页多少笔数据）
        /// </summary>
        public int ItemCount { get; set; }

        /// <summary>
        /// 用于记忆库的公有和私有归属，1-公有 2-私有 3-机构
        /// </summary>
        public int MemoryType { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 截止时间
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public Dictionary<string, int> Orderby { get; set; }
    }

    /// <summary>
    /// A struct, so every value is copied on assignment. TokNum is itself a struct returned by a
    /// property, so search.TokNum.StarValue = 1 does not compile; assign a whole new Paras_Interval
    /// instead. IsActive left null means no value was given, while IsDelete and IsPrivate default
    /// to false.
    /// </summary>
    public struct CorpusSearch
    {

        /// <summary>
        /// 搜索关键词
        /// </summary>
        public string KeyWord { get; set; }
        /// <summary>
        /// 最小匹配率
        /// </summary>
        public int Minimum { get; set; }
        /// <summary>
        /// 语料唯一键
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 语言编号
        /// </summary>
        public int LangNo { get; set; }
        /// <summary>
        /// 目标语言编号
        /// </summary>
        public int TgtLangNo { get; set; }
        /// <summary>
        /// 提交账户
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 统计区间
        /// </summary>
        public Paras_Interval TokNum { get; set; }
        /// <summary>
        /// 有效性
        /// </summary>
        public bool? IsActive { get; set; }

        /// <summary>
        /// 记忆库Ids
        /// </summary>
        public string[] MemoryIds { get; set; }

        /// <summary>
        /// 制定的领域
        /// </summary>
        public long Domain { get; set; }

        /// <summary>
        /// 公司标志
        /// </summary>
        public string CompanyKey { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDelete { get; set; }

        /// <summary>
        /// 搜索（如果看到）
        /// </summary>
        public string SHCode { get; set; }

        /// <summary>
        /// 搜索（如果听到）
        /// </summary>
        public string THCode { get; set; }

        /// <summary>
        /// 是否本人私有（公有、私有用于记忆库）
        /// </summary>
        public bool IsPrivate { get; set; }

        /// <summary>
        /// 分页索引（当前页）
        /// </summary>
        public int PageCurrent { get; set; }

        /// <summary>
        /// 分页大小（每页数量）
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 是否要记录总数
        /// </summary>
        public bool IsCount { get; set; }
        /// <summary>
        /// 分组
        /// </summary>
        public bool IsGroup { get; set; }
        /// <summary>
        /// 分组key
        /// </summary>
        public string GroupKey { get; set; }

    }
    /// <summary>
    /// StarValue is the lower bound and EndValue the upper, and a default instance spans 0 to 0.
    /// Nothing here checks that the start does not exceed the end.
    /// </summary>
    public struct Paras_Interval
    { /// <summary>
        /// 起始值
        /// </summary>
        public int StarValue { get; set; }
        /// <summary>
        /// 结束值
        /// </summary>
        public int EndValue { get; set; }
    }
    /// <summary>
    /// DId and Orderby2 are struct properties, as in CorpusSearch, so change them by assigning a
    /// whole new value. IsTgtEmpty is an int flag where 1 means blank, per its summary.
    /// </summary>
    public struct FileFragmentSearch
    {
        /// <summary>
        /// 项目Id
        /// </summary>
        public string  ProjectId { get; set; }
        /// <summary>
        /// 任务Id
        /// </summary>
        public string TaskId { get; set; }
        /// <summary>
        /// 子节点Id
        /// </summary>
        public string SubPId { get; set; }
        /// <summary>
        /// Id区间
        /// </summary>
        public Paras_Doubleval DId { get; set; }
         
        /// <summary>
        /// 译文关键词
        /// </summary>
        public string TgtTextKey { get; set; }

        /// <summary>
        /// 查询状态
        /// </summary>
        public string SearchStatus { get; set; }

        /// <summary>
        /// 敏感
        /// </summary>
        public bool IsSensitive { get; set; }

        /// <summary>
        /// 是否空白1-空白，-1
        /// </summary>
        public int IsTgtEmpty { get; set; }
        /// <summary>
        /// 分页索引
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        /// 分页大小
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public Dictionary<string,int > Orderby { get; set; }

        /// <summary>
        /// 排序2
        /// </summary>
        public OrderBy2 Orderby2 { get; set; }
    }

    /// <summary>
    /// Sort setting for the segment Id alone, kept outside the Orderby dictionary. Per its summary,
    /// the Id is then treated as double, which matches Paras_Doubleval.
    /// </summary>
    public struct OrderBy2
    {
        /// <summary>
        /// 排序2 为Id的时候，强制指定double型
        /// </summary>
        public int DId { get; set; }
    }

    /// <summary>
    /// Double counterpart of Paras_Interval, matching the double segment Ids in
    /// FileFragmentSearch.DId and FragmentMemorySearch.dId.
    /// </summary>
    public struct Paras_Doubleval
    { /// <summary>
        /// 起始值
        /// </summary>
        public double StarValue { get; set; }
        /// <summary>
        /// 结束值
        /// </summary>
        public double EndValue { get; set; }
    }
}
