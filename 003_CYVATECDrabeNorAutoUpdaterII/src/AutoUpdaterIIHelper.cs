/*
 * Builds update addresses from the webDown app setting; GetUpdateXml appends /update.xml to the
 * download base that GetDownloadUrl forms.
 */
using System.Configuration;


namespace CYVATEC.DrabeNor.AutoUpdaterII
{
    public class AutoUpdaterIIHelper
    {
        public static string GetDownloadUrl()
        {
            // If the webDown key is missing, the indexer returns null, and concatenation treats it
            // as empty, so the result starts with /download.
            return ConfigurationManager.AppSettings["webDown"] +
                       "/download/" + "enterprise";
        }
        /// <summary>
        /// [webDown]/download/enterprise/update.xml
        /// </summary>
        public static string GetUpdateXml()
        {
            return GetDownloadUrl() +
                       "/update.xml";
        }

    }
}
