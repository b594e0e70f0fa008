namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// 选择语言包
    /// </summary>
  public  class OpenLangCode
    {
        /// <summary>
        /// tmx记忆库语言标记是需要关注大小写
        /// </summary>
        public bool langMark
        {
            // Auto-implemented, with no checks.
            get;
            set;
        }
        /// <summary>
        /// 分析源语言
        /// </summary>
        public string srcLangCode
        {
            get;
            set;
        }
        /// <summary>
        /// 分析目标语言
        /// </summary>
        public string tgtLangCode
        {
            get;
            set;
        }
    }
}
