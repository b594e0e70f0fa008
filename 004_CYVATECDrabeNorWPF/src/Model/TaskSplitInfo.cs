using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CYVATEC.DrabeNor.WPF.Model;

namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// A slice of a task from StarSeg to EndSeg, with its current operators, log and progress.
    /// </summary>
    public class TaskSplitInfo
    {
        //拆分任务明细
        /// <summary>
        /// 明细序列
        /// </summary>
        [DataMember]
        public int TaskSubId { get; set; }

        /// <summary>
        /// 开始序号
        /// </summary>
        [DataMember]
        public int StarSeg { get; set; }

        /// <summary>
        /// 结束序号
        /// </summary>
        [DataMember]
        public int EndSeg { get; set; }

        /// <summary>
        /// 当前操作人
        /// </summary>
        [DataMember]
        public CurrentOperator CurrentAccount { get; set; }

        /// <summary>
        /// 操作日志
        /// </summary>
        [DataMember]
        public IEnumerable<OperatorInfo> OperatorLog { get; set; }
        /// <summary>
        /// 任务进度
        /// 
        /// </summary>
        [DataMember]
        public TaskProgress TaskProgress { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public int Status { get; set; }
    }

    /// <summary>
    /// Who currently holds each role in a task slice.
    /// </summary>
    public class CurrentOperator
    {
        /// <summary>
        /// 翻译人员
        /// </summary>
        [DataMember]
        public string Translators { get; set; }

        /// <summary>
        /// 校对人员
        /// </summary>
        [DataMember]
        public string Reviewer { get; set; }

        /// <summary>
        /// 质量管理
        /// </summary>
        [DataMember]
        public string QualityAdmin { get; set; }

        /// <summary>
        /// 是否已经安排有人任务
        /// </summary>
        [DataMember]
        public bool IsDistribution { get; set; }
    }

    /// <summary>
    /// One log entry, using the operation codes listed below.
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// 操作类型
        ///             10：安排操作
        ///             11：撤销安排操作
        ///             20:认领、转移工作
        ///             30:下载文件
        ///             31:下载文件出错
        ///             32：下载TRADOS
        ///             40:上传文件
        ///             41:上传文件出错
        ///             45:任务完成
        ///             50:邀请操作
        ///             51:撤销邀请操作
        ///             52:邀请拒绝
        ///             53:邀请接受
        ///             60:弹出消息
        /// </summary>
        [DataMember]
        public int Operation { get; set; }

        /// <summary>
        /// 操作账号
        /// </summary>
        [DataMember]
        public string Account { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember]
        public DateTime OperateDate { get; set; }

        /// <summary>
        /// 操作描述
        /// </summary>
        [DataMember]
        public string Comment { get; set; }
    }

    /// <summary>
    /// Progress for each stage, held as whole percentages.
    /// </summary>
    public class TaskProgress
    {
        /// <summary>
        /// 翻译%
        /// </summary>
        [DataMember]
        public int Trans { get; set; }


        /// <summary>
        /// 审校%
        /// </summary>
        [DataMember]
        public int Checking { get; set; }

        /// <summary>
        /// 质量管理%
        /// </summary>
        [DataMember]
        public int QA { get; set; }
    }
}
