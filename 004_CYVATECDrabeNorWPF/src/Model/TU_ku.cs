namespace CYVATEC.DrabeNor.WPF.Model
{
  /// <summary>
  /// A plain holder of three strings.
  /// </summary>
  public  class TU_ku
    {
        /// <summary>
        /// 原文
        /// </summary>
        public string yuan
        {
            // Auto-implemented, with no checks.
            get;
            set;
        }
        /// <summary>
        /// 目标
        /// </summary>
        public string mu
        {
            get;
            set;
        }
        /// <summary>
        /// 记忆库
        /// </summary>
        public string jiyi
        {
            get;
            set;
        }
    }
}
