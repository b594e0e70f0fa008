namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// 文档解析进度窗口（ProgressBar.xaml）的文字
    /// </summary>
    public static class ParsingString
    {
        public static string ActDisplayP { get { return "文档解析中，请稍候"; } }

        public static string CancelDocParse { get { return "取消解析"; } }
    }
}
