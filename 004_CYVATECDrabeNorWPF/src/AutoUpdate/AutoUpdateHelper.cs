/*
 * Builds the update URLs from the webDown setting: the base plus /download/enterprise, then
 * update.xml under it; a missing setting leaves only the suffix.
 */
using System.Configuration;

namespace CYVATEC.DrabeNor.WPF.AutoUpdate
{
    public class AutoUpdateHelper
    {
        public static string GetDownloadUrl()
        {
            return ConfigurationManager.AppSettings["webDown"] + "/download/enterprise";
        }

        public static string GetUpdateXml()
        {
            return GetDownloadUrl() + "/update.xml";
        }
    }
}
