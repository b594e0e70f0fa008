using System.Collections.Generic;

namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// The request of Project/AddProject.
    /// </summary>
    public class AddProjectModel
    {
        public TB_Project Project { get; set; }

        /// <summary>
        /// Ids of the uploaded files
        /// </summary>
        public List<string> FileList { get; set; }

        /// <summary>
        /// 源语言编号
        /// </summary>
        public int SrcLanguage { get; set; }

        /// <summary>
        /// 目标语言编号
        /// </summary>
        public List<int> TgtLanguage { get; set; }

        public List<string> MemoryId { get; set; }

        public int RestoreMode { get; set; }

        /// <summary>
        /// Addresses the finished project is mailed to
        /// </summary>
        public List<string> Mails { get; set; }
    }
}
