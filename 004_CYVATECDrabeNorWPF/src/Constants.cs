namespace CYVATEC.DrabeNor.WPF
{
    public class Constants
    {
        /// <summary>
        /// Ends with a slash, so a relative file path can be appended to it directly.
        /// </summary>
        public static readonly string RemoteUrl = "http://203.0.113.10/download/";
    }
}
