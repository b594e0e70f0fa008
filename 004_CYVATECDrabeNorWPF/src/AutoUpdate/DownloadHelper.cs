/*
 * Fetches and parses the same update manifest that CheckNewVersion uses, either blocking or
 * asynchronously. Both paths download the bytes from _url and hand them to ConvertToUpdateInfo.
 * The async path then raises LoadVersionInfoCompleted through LoadCompleted, which reads the
 * handler field atomically.
 */
using System;
using System.Net;
using System.Threading;
using System.Xml;
using System.IO;
using System.Xml.XPath;
using System.Xml.Linq;

using CYVATEC.DrabeNor.WPF.ViewModel;
using System.Windows;
namespace CYVATEC.DrabeNor.WPF.AutoUpdate
{
    /// <summary>
    /// DownloadHelper
    /// </summary>
    public class DownloadHelper
    {
        /// <summary>
        /// A public delegate field rather than an event, so any holder can assign or invoke it;
        /// LoadCompleted invokes it once per successful async fetch.
        /// </summary>
        public EventHandler<UpdateInfoEventArgs> LoadVersionInfoCompleted;
        /// <summary>
        /// Computed once, when the type is first used, from the webDown setting; later changes to
        /// the setting are not seen.
        /// </summary>
        static string _url = AutoUpdateHelper.GetUpdateXml();
        /// <summary>
        /// get the latest version
        /// </summary>
        /// <returns></returns>
        public UpdateInfo GetUpdateInfoSync()
        {
            WebClient webClient = new WebClient();
            try
            {
                // Blocks the calling thread until the whole manifest has downloaded or the request
                // fails.
                byte[] result = webClient.DownloadData(new Uri(_url));
                // A reply of zero or one byte is treated as no manifest and falls through to the
                // blank result.
                if (result.Length > 1)
                {
                    return ConvertToUpdateInfo(result);
                }
            }
            catch (Exception ex)
            {
                ViewModelGlobal.WriteLog("GetUpdateInfoSync Error:"+ex.Message);     
            }

            // Failures and too-short replies both return a new blank UpdateInfo, so callers cannot
            // tell them apart from the return value.
            return new UpdateInfo();

        }
        public void GetUpdateInfo()
        {
            WebClient webClient = new WebClient();

            // On a failed download, y.Result throws and only a log line is written; the completed
            // handler is then not called at all.
            webClient.DownloadDataCompleted += new DownloadDataCompletedEventHandler((x, y) =>
            {
                try
                {
                    UpdateInfoEventArgs eventArgs;

                    UpdateInfo updateInfo = new UpdateInfo();
                    updateInfo = ConvertToUpdateInfo(y.Result);
                    eventArgs = new UpdateInfoEventArgs(updateInfo);
                    LoadCompleted(this, eventArgs);
                }
                catch (Exception eex)
                {
                    ViewModelGlobal.WriteLog("error - GetUpdateInfo:" + eex.Message);
                }
            });

            webClient.DownloadDataAsync(new Uri(_url));
        }

        /// <summary>
        /// Parses the manifest the same way as CheckNewVersion. AppName, Package and the Desc
        /// chosen for the culture must exist, and absent or empty version elements become null. MD5
        /// receives a new random Guid on every call.
        /// </summary>
        private UpdateInfo ConvertToUpdateInfo(byte[] bytesData)
        {
            UpdateInfo updateInfo = new UpdateInfo();
            using (MemoryStream ms = new MemoryStream(bytesData))
            {
                 /// Load document
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                XDocument doc = XDocument.Load(XmlReader.Create(ms, settings));
                /// Query applicate name
                XElement node = doc.Element("UpdateInfo");
                updateInfo.AppName = node.Element("AppName").Value;
                updateInfo.Package = node.Element("Package").Value;
                updateInfo.AppVersion = node.Element("AppVersion") != null && !string.IsNullOrEmpty(node.Element("AppVersion").Value)
                                            ? new Version(node.Element("AppVersion").Value) : null;
                updateInfo.RequiredMinVersion = node.Element("RequiredMinVersion") != null && !string.IsNullOrEmpty(node.Element("RequiredMinVersion").Value)
                                            ? new Version(node.Element("RequiredMinVersion").Value) : null;

                bool isChinese = ViewModelGlobal._OptionInfo.CultureName.Equals("zh-CN");

                if (isChinese)
                {
                    updateInfo.Desc = node.Element("Desc").Value;
                }
                else
                {
                    XElement desc_en = node.Element("Desc_en");
                    if (desc_en == null)
                        updateInfo.Desc = node.Element("Desc").Value;
                    else
                        updateInfo.Desc = desc_en.Value;
                }
                updateInfo.MD5 = Guid.NewGuid();

            }
            return updateInfo;
        }

        private void LoadCompleted(object sender, UpdateInfoEventArgs e)
        {
            // CompareExchange with null as both value and comparand never changes the field; it
            // only reads it atomically into a local, so a handler removed after the check cannot
            // be called through a null field.
            EventHandler<UpdateInfoEventArgs> temp = Interlocked.CompareExchange(ref LoadVersionInfoCompleted, null, null);
            if (temp != null)
            {
                // The sender passed on is this instance, not the sender parameter.
                temp(this, e);
            }

        }
    }
}
