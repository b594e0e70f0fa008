using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.WPF.Lib;

namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// The cost analysis for a project, with one PerTransResult per task; IsError and ErrorMsg
    /// report a failure of the whole analysis.
    /// </summary>
    public class TB_ProjAnalyzeResult
    {
        /// <summary>
        /// 主键
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// 项目ID
        /// </summary>
        [DataMember]
        public string ProjectId { get; set; }

        /// <summary>
        /// 分析结果
        /// </summary>
        [DataMember]
        public IEnumerable<PerTransResult> PerTransResult { get; set; }

        /// <summary>
        /// 是否有误
        /// </summary>
        [DataMember]
        public bool IsError { get; set; }

        /// <summary>
        /// 错误信息码
        /// </summary>
        [DataMember]
        public int ErrorMsg { get; set; }
    }

    /// <summary>
    /// Unlike the other models, it inherits from BaseResult, so a project can come back directly as
    /// a server result.
    /// </summary>
    public class TB_Project : BaseResult
    {
        /// <summary>
        ///  ObjectId
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectNum { get; set; }
        /// <summary>
        ///  项目名称
        /// </summary>
        public string PName { get; set; }
        /// <summary>
        ///  创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        ///  创建IP
        /// </summary>
        public string CreateIP { get; set; }
        /// <summary>
        ///  创建人账号
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        ///  域名
        /// </summary>
        public long Domain { get; set; }
        /// <summary>
        ///  定时任务执行时间（周期性任务有效）
        /// </summary>
        public DateTime RunDate { get; set; }
        /// <summary>
        ///  周期循环天数（周期性任务有效）
        /// </summary>
        public int ProjectCycle { get; set; }
        /// <summary>
        ///  公司Key
        /// </summary>
        public string CompanyKey { get; set; }
        /// <summary>
        ///  是否更新记忆库
        /// </summary>
        public string UpdateMemory { get; set; }
        /// <summary>
        ///  最低匹配率
        /// </summary>
        public int MinMatchRate { get; set; }
        /// <summary>
        ///  权重比
        /// </summary>
        public string WeightedRatio { get; set; }
        /// <summary>
        ///  项目说明
        /// </summary>
        public string PExplain { get; set; }
        /// <summary>
        ///  是否公开
        /// </summary>
        public bool IsPublic { get; set; }
        /// <summary>
        ///  校对人员
        /// </summary>
        public bool IsProofread { get; set; }
        /// <summary>
        ///  项目类型
        ///            0：按时项目
        ///            1：按字数项目
        /// </summary>
        public int ProjectType { get; set; }
        /// <summary>
        ///  项目字数
        /// </summary>
        public long WordsCount { get; set; }
        /// <summary>
        ///  当前报名人数
        /// </summary>
        public int ApplicationsCount { get; set; }
        /// <summary>
        ///  项目价格（总价）
        /// </summary>
        public double ProjectPrice { get; set; }
        /// <summary>
        ///  接收项目状态
        ///            0：接受项目
        ///            1：拒绝项目
        /// </summary>
        public int RecipientStatus { get; set; }
        /// <summary>
        ///  修改日期
        /// </summary>
        public DateTime ModfiyDate { get; set; }
        /// <summary>
        ///  是否加急项目
        /// </summary>
        public bool IsExpedite { get; set; }
        /// <summary>
        ///  收藏次数
        /// </summary>
        public int CollectCount { get; set; }
        /// <summary>
        ///  访问次数
        /// </summary>
        public int ClickCount { get; set; }
        /// <summary>
        ///  审核通过状态
        ///            0：待审核
        ///            1：审核通过
        ///            3：审核不通过
        /// </summary>
        public int ApprovalStatus { get; set; }
        /// <summary>
        ///  项目状态
        ///            0：可用
        ///            1：删除
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// Used with TB_Task.RestoreFileId; there is no doc comment stating its values.
        /// </summary>
        public int RestoreMode { get; set; }
    }

    /// <summary>
    /// Per-subproject language pair, word count and memory price.
    /// </summary>
    public class ProjectInfo
    {
        /// <summary>
        /// 子序列ID
        /// </summary>
        [DataMember]
        public int SubId { get; set; }

        /// <summary>
        /// 源语言
        /// </summary>
        [DataMember]
        public int SrcLangNo { get; set; }

        /// <summary>
        /// 目标语言
        /// </summary>
        [DataMember]
        public int TgtLangNo { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public int Status { get; set; }

        /// <summary>
        /// 转换字数
        /// </summary>
        [DataMember]
        public int ProjectConvertWords { get; set; }

        /// <summary>
        /// 记忆库转换价格
        /// </summary>
        [DataMember]
        public double MemoryUsedPrice { get; set; }
    }
    /// <summary>
    /// It has the same members as MemoryInfo but does not inherit from it.
    /// </summary>
    public class ProjectMemoryInfo
    {
        /// <summary>
        /// 记忆库ID
        /// </summary>
        [DataMember]
        public string MemoryId { get; set; }

        /// <summary>
        /// 记忆库账号
        /// </summary>
        [DataMember]
        public string MemoryAccount { get; set; }

        /// <summary>
        /// 记忆库公司Key
        /// </summary>
        [DataMember]
        public string MemoryCompanyKey { get; set; }

        /// <summary>
        /// 记忆库转让价格
        /// </summary>
        [DataMember]
        public double MemoryPrice { get; set; }

        /// <summary>
        /// 记忆库名称
        /// </summary>
        [DataMember]
        public string Memory { get; set; }
    }
    /// <summary>
    /// The analysis for one task: the words drawn from each memory and the totals.
    /// </summary>
    public class PerTransResult
    {
        /// <summary>
        /// 项目ID
        /// </summary>
        [DataMember]
        public string ProjectId { get; set; }

        /// <summary>
        /// 子项目ID
        /// </summary>
        [DataMember]
        public int SubProjectId { get; set; }

        /// <summary>
        /// 任务ID
        /// </summary>
        [DataMember]
        public string TaskId { get; set; }

        /// <summary>
        /// 分析结果，详见 MemoryCount
        /// </summary>
        [DataMember]
        public IEnumerable<MemoryCount> Memorys { get; set; }

        /// <summary>
        /// 汇总信息
        /// </summary>
        [DataMember]
        public TotalInfo Total { get; set; }

        /// <summary>
        /// 是否有误
        /// </summary>
        [DataMember]
        public bool IsError { get; set; }

        /// <summary>
        /// 错误信息码
        /// </summary>
        [DataMember]
        public int ErrorMsg { get; set; }
    }
    /// <summary>
    /// Identifies a memory and its transfer price; a segment uses it through Fragment.TransMemory.
    /// </summary>
    public class MemoryInfo
    {
        /// <summary>
        /// 记忆库ID
        /// </summary>
        [DataMember]
        public string MemoryId { get; set; }

        /// <summary>
        /// 记忆库账号
        /// </summary>
        [DataMember]
        public string MemoryAccount { get; set; }

        /// <summary>
        /// 记忆库公司Key
        /// </summary>
        [DataMember]
        public string MemoryCompanyKey { get; set; }

        /// <summary>
        /// 记忆库转让价格
        /// </summary>
        [DataMember]
        public double MemoryPrice { get; set; }

        /// <summary>
        /// 记忆库名称
        /// </summary>
        [DataMember]
        public string Memory { get; set; }
    }
    /// <summary>
    /// Adds to MemoryInfo the number of words the task drew from that memory.
    /// </summary>
    public class MemoryCount : MemoryInfo
    {
        /// <summary>
        /// 使用记忆库字数
        /// </summary>
        [DataMember]
        public int WordCount { get; set; }
    }
    /// <summary>
    /// The totals for one task's analysis.
    /// </summary>
    public class TotalInfo
    {
        /// <summary>
        /// 任务字数
        /// </summary>
        [DataMember]
        public int TaskWordCount { get; set; }

        /// <summary>
        /// TRADOS文件转换字数
        /// </summary>
        [DataMember]
        public int TaskConvertWords { get; set; }

        /// <summary>
        /// 使用记忆库转换价格
        /// </summary>
        [DataMember]
        public double ConvertPrice { get; set; }

        /// <summary>
        /// 记忆库价格统计
        /// </summary>
        [DataMember]
        public int MemoryCount { get; set; }

        /// <summary>
        /// 总价
        /// </summary>
        [DataMember]
        public double PriceCount { get; set; }
    }


    /// <summary>
    /// Who accepted a project, and when.
    /// </summary>
    public class RecipientInfo
    {
        /// <summary>
        /// 接受人公司Key
        /// </summary>
        [DataMember]
        public string RecipientCompanyKey { get; set; }

        /// <summary>
        /// 接受人账号
        /// </summary>
        [DataMember]
        public string RecipientAccount { get; set; }

        /// <summary>
        /// 接受人名称
        /// </summary>
        [DataMember]
        public string RecipientUserName { get; set; }

        /// <summary>
        /// 接受人公司名称
        /// </summary>
        [DataMember]
        public string RecipientCompanyName { get; set; }

        /// <summary>
        /// 接受日期
        /// </summary>
        [DataMember]
        public DateTime RecipientDateTime { get; set; }
    }

    /// <summary>
    /// An account that applied for a project, with its review status; the values 0, 1 and 3 match
    /// ApprovalStatus on TB_Project.
    /// </summary>
    public class ApplicationAccount
    {
        /// <summary>
        /// 账号
        /// </summary>
        [DataMember]
        public string AppAccount { get; set; }

        /// <summary>
        /// 账号Id
        /// </summary>
        [DataMember]
        public string AppId { get; set; }

        /// <summary>
        /// 公司Key
        /// </summary>
        [DataMember]
        public string AppCompanyKey { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        [DataMember]
        public DateTime AppDate { get; set; }

        /// <summary>
        /// 项目状态
        ///         0：待审核
        ///         1：审核成功
        ///         3：审核不通过
        /// </summary>
        [DataMember]
        public int AppStatus { get; set; }
    }
}
