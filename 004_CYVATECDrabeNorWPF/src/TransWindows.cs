namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// 翻译
    /// </summary>
    public class TransWindows
    {
        /// <summary>
        /// translate后坐标，为了定位translate弹出页，使用坐标+1
        /// </summary>
        public double Index_X { get; set; }
        /// <summary>
        /// This is the Y half of the position described above. The same +1 offset applies when
        /// placing the popup.
        /// </summary>
        public double Index_Y { get; set; }
        public string SrcLangCode { get; set; }  //源语言代码 
        public string TgtLangCode { get; set; }  //目标语言代码
        public string SrcLangStr { get; set; }  //源语言字符串
        public string TgtLangStr { get; set; }  //目标语言字符串
        public string Gid { get; set; }  //关联词groupid
        public bool boolSY { get; set; }
    }
}
