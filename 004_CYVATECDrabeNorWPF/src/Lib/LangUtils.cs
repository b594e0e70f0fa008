namespace UtiLang.Util
{
    /// <summary>
    /// 语言代码转换
    /// </summary>
    public class LangUtils
    {
        /// <summary>
        /// 区域名称（CultureInfo.Name，如 zh-CN、zh-TW、en-US）转为程序的语言代码（zs、zt、en…）
        /// </summary>
        public static string AdaptBackLangCode(string cultureName)
        {
            // 不变区域用默认（中文）资源
            if (string.IsNullOrEmpty(cultureName))
                return "zs";
            string name = cultureName.ToLowerInvariant();
            if (name.StartsWith("zh"))
            {
                if (name.StartsWith("zh-tw") || name.StartsWith("zh-hk") || name.StartsWith("zh-mo") || name.StartsWith("zh-hant"))
                    return "zt";
                return "zs";
            }
            return name.Split('-')[0];
        }
    }
}
