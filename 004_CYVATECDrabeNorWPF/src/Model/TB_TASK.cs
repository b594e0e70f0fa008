namespace CYVATEC.DrabeNor.WPF.Model
{
  /// <summary>
  /// One task of a project, for a single language pair and subproject.
  /// </summary>
  public class TB_Task
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 项目ID
        /// </summary>
        public string PId { get; set; }

        /// <summary>
        /// 源语言
        /// </summary>
        public int SrcLangNo { get; set; }

        /// <summary>
        /// 目标语言
        /// </summary>
        public int TgtLangNo { get; set; }

        /// <summary>
        /// 子项目ID
        /// </summary>
        public int SubPId { get; set; }

        /// <summary>
        /// 原文文件信息
        /// </summary>
        public string OriginalFile { get; set; }

        /// <summary>
        /// 公司Key
        /// </summary>
        public string CompanyKey { get; set; }

        /// <summary>
        /// There is no doc comment; it pairs with TB_Project.RestoreMode.
        /// </summary>
        public string RestoreFileId { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
    }
}
