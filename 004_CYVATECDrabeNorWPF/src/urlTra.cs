using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Threading;
using mshtml;
using System.Configuration;

namespace CYVATEC.DrabeNor.WPF
{
    public class urlTra
    {
        private static string filepath = "Data/urlInfo.xml";
        /// <summary>
        /// Read once, when the class is first used. It must end with a slash, because urlRegroups
        /// appends "translate?" straight after it.
        /// </summary>
        private static string googleTransUrl = ConfigurationManager.AppSettings["googleTranslate"];

        public static void SuppressScriptErrors(WebBrowser webBrowser, bool hide)
        {
            // Silent is set again on every navigation. The private COM field stays null until the
            // control has created its browser, and it is missing entirely if the field name
            // changes.
            webBrowser.Navigating += (s, e) =>
            {
                var fiComWebBrowser = typeof(WebBrowser).GetField("_axIWebBrowser2",
                         System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                if (fiComWebBrowser == null)
                    return;
                var objComWebBrowser = fiComWebBrowser.GetValue(webBrowser);
                if (objComWebBrowser == null)
                    return;
                // With Silent set to true, the browser shows no script error dialogs.
                objComWebBrowser.GetType().InvokeMember("Silent",
                    System.Reflection.BindingFlags.SetProperty, null, objComWebBrowser, new object[] { hide });
            };
        }

        public static void JavaScriptHelper(WebBrowser webBrowser, string JavaScript)
        {
            // Needs a loaded HTML document with a head element. Otherwise doc is null or First
            // throws.
            var doc = webBrowser.Document as HTMLDocument;
            var head = doc.getElementsByTagName("head").Cast<HTMLHeadElement>().First();
            var script = (IHTMLScriptElement)doc.createElement("script");
            script.text = JavaScript;
            head.appendChild((IHTMLDOMNode)script);
        }

        public static string urlRegroups(string url, string language, string webProtocol)
        {
            // Only '/', '#' and '=' are escaped. The url must come without a scheme, since
            // webProtocol is prefixed. For example, "example.com/a?b=1" with language "en" and
            // protocol "https" gives
            // "...translate?hl=zh-CN&sl=auto&tl=en&u=https%3A%2F%2Fexample.com%2Fa?b%3D1".
            url = url.Replace("/", "%2F").Replace("#", "%23").Replace("=", "%3D");//webpage article
            string template = string.Format("{0}{1}",googleTransUrl, "translate?hl=zh-CN&sl=auto&tl={0}&u="+webProtocol+"%3A%2F%2F{1}");
            url = string.Format(template, language, url);
            return url;
        }

        public static IEnumerable<XElement> LoadXML()
        {
            XElement root = XElement.Load(filepath);
            IEnumerable<XElement> addressElement = from ele in root.Elements("url") select ele;
            return addressElement;
        }

        /// <summary>
        /// A null input gives an empty list. Each element needs ID, urldate, urldz and urltitle
        /// children. If one is missing, or ID or the date cannot be parsed, the call throws.
        /// </summary>
        public static List<URL> ToList(IEnumerable<XElement> elements)
        {
            List<URL> address = new List<URL>();
            if (elements != null)
            {
                foreach (var ele in elements)
                {
                    address.Add(new URL()
                    {
                        ID = Convert.ToInt32(ele.Element("ID").Value),
                        dt = Convert.ToDateTime(ele.Element("urldate").Value),
                        url = ele.Element("urldz").Value,
                        urlTitle = ele.Element("urltitle").Value,
                    });
                }
            }
            return address;
        }

        public static bool InsertNode(URL url)
        {
            XElement newNode = new XElement(new XElement("url",
                new XElement("ID", url.ID),
                new XElement("urltitle", url.urlTitle),
                new XElement("urldz", url.url),
                new XElement("urldate", url.dt)
                ));
            // The whole file is reloaded and rewritten on each insert. An ID that already exists
            // is not checked, and the result is always true.
            XElement root = XElement.Load(filepath);
            root.Add(newNode);
            root.Save(filepath);
            return true;
        }

        public static bool DelNode(int ID)
        {
            XElement root = XElement.Load(filepath);
            // Only the first element with a matching ID is removed. The file is saved even when
            // nothing matched.
            IEnumerable<XElement> addressElement = from ele in root.Elements("url") where (int)ele.Element("ID") == ID select ele;
            if (addressElement.Count() > 0)
            {
                addressElement.First().Remove();
            }
            root.Save(filepath);
            return true;
        }

        public static URL GetByTitle(string title)
        {
            XElement root = XElement.Load(filepath);
            // Titles are compared exactly, and the first match wins. The returned URL carries
            // title, address and date, but not the ID.
            IEnumerable<XElement> addressElement = from ele in root.Elements("url") where ele.Element("urltitle").Value == title select ele;
            URL url = null;
            if (addressElement.Count() > 0)
            {
                url = new URL();
                url.urlTitle = addressElement.First().Element("urltitle").Value;
                url.url = addressElement.First().Element("urldz").Value;
                url.dt = Convert.ToDateTime(addressElement.First().Element("urldate").Value);
            }
            return url;
        }

        /// <summary>
        /// 信息显示ComboBox
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string LanguageShow(string language)
        {
            // Codes are case-sensitive and must match exactly. An unknown or null code gives an
            // empty string.
            string show = string.Empty;
            switch (language)
            {
                case "en": show = "English"; break;
                case "fr": show = "Français"; break;
                case "de": show = "Deutsch"; break;
                case "ar": show = "العربية"; break;
                case "es": show = "Español"; break;
                case "it": show = "Italiano"; break;
                case "ja": show = "日本語"; break;
                case "ko": show = "한국어"; break;
                case "pt": show = "Português"; break;
                case "ru": show = "русский"; break;
                case "zt": show = "繁體中文"; break;
                case "zs": show = "简体中文"; break;
            }
            return show;
        }

        /// <summary>
        /// 信息显示地区
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string LanguageZone(string language)
        {
            // Uses the same code set as LanguageShow, so the two switches must be kept in step.
            string zone = string.Empty;
            switch (language)
            {
                case "en": zone = "英"; break;
                case "fr": zone = "法"; break;
                case "de": zone = "德"; break;
                case "ar": zone = "阿"; break;
                case "es": zone = "西"; break;
                case "it": zone = "意"; break;
                case "ja": zone = "日"; break;
                case "ko": zone = "韩"; break;
                case "pt": zone = "葡"; break;
                case "ru": zone = "俄"; break;
                case "zt": zone = "繁"; break;
                case "zs": zone = "中"; break;
            }
            return zone;
        }

    }
}
