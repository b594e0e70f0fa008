/*
 * Queries a remote web service about the current account's projects: it reads the company project
 * count, asks the service to update that count, and fetches one page of web projects that match
 * search conditions. Each method builds a JSON request that includes the account from the shared
 * _account state and posts it to a URL built from an app setting. It then parses the JSON reply
 * and returns 0, false or an empty list when the reply carries the network error text or a failure
 * code. The static fields hold the configured service URLs, lookup dictionaries, a lock object, a
 * SQLite connection and a separator pattern.
 */
using System;
using System.Collections.Generic;
using CYVATEC.DrabeNor.WPF.Model;
using System.Text.RegularExpressions;
using System.Windows;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Controls;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using CYVATEC.DrabeNor.WPF.Enum;
using System.Windows.Threading;
using System.Xml.Serialization;
using CYVATEC.DrabeNor.WPF.Lib;
using System.Data.SQLite;


namespace CYVATEC.DrabeNor.WPF.Lib
{
    partial class SpellAPIAndSqlMethods
    {

        public static Dictionary<string, string> _domain1 = new Dictionary<string, string>();
        public static List<TB_Language> _languangList = new List<TB_Language>();
        public static string _fileName = string.Empty;
        private static SQLiteConnection _conn = new SQLiteConnection();
        /// <summary>
        /// The URLs are read from app settings once, when the class initializes; a missing key
        /// gives null, and concatenating null leaves only the path suffix.
        /// </summary>
        private static string _url = ConfigurationManager.AppSettings["apiurl"];
        private static string _webServiceUrl = ConfigurationManager.AppSettings["webServiceUrl"];
        private static string newAPiUrl = ConfigurationManager.AppSettings["newApiUrl"];
        private static string _downloadUrl = ConfigurationManager.AppSettings["downloadUrl"];
        public static string _webUrl = ConfigurationManager.AppSettings["web"];
        private static Dictionary<string, string> _domain = new Dictionary<string, string>();
        /// <summary>
        /// Seeded with one empty-string key whose inner dictionary maps the empty string to a
        /// single label, so a lookup by empty key finds a default entry.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> _domain2 = new Dictionary<string, Dictionary<string, string>>()
        {
            { string.Empty, new Dictionary<string, string>() { { string.Empty, "不限" } } }
        };
        private static readonly object _lockObj = new object();
        /// <summary>
        /// Matches a run of one or more digits or listed punctuation characters.
        /// </summary>
        private static Regex _seperatorReg = new Regex("[0-9~!@#\\$%\\^&\\*\\(\\)\\+=\\|\\\\\\}\\]\\{\\[:;<,>\\?\\/\"]+", RegexOptions.IgnorePatternWhitespace);

        //20160923 读出公司项目个数
        public static int GetProjectCount()
        {
            var param = new JObject();
            param.Add("account", _account.Account);

            string str = HttpApi.postWebRequest(_webServiceUrl + "userproject/getuserproject", JsonConvert.SerializeObject(param));
            // A reply containing the network error text counts as zero projects and is not parsed.
            if (str.IndexOf(HttpApi.NetErrorDiscription) > -1)
                return 0;
            if (str != null)
            {
                // 用json.net解；
                dynamic obj = JObject.Parse(str);
                // Only Code "1" means success; ProjectCount is then converted dynamically to int.
                if (obj.Code.ToString() == "1")
                    return obj.Obj.ProjectCount;
                else return 0;
            }
            else
            {
                return 0;
            }
        }

        //20160923
        public static bool UpdateProjectCount()
        {
            var param = new JObject();
            param.Add("account", _account.Account);

            string str = HttpApi.postWebRequest(_webServiceUrl + "userproject/updateuserprojectcount", JsonConvert.SerializeObject(param));
            // Same handling as the count query: a network error text or any code other than "1"
            // returns false.
            if (str.IndexOf(HttpApi.NetErrorDiscription) > -1)
                return false;
            if (str != null)
            {
                // 用json.net解；
                dynamic obj = JObject.Parse(str);
                if (obj.Code.ToString() == "1")
                    return true;
                else return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 查询项目记录
        /// </summary>
        /// <param name="searchInfo">编辑查询项目条件</param>
        /// <param name="totalCount">总记录数</param>
        /// <param name="page">当前在几页</param>
        /// <param name="pageCount">每页共几行记录</param>
        public static List<TB_Project> GetProjectByPage(Dictionary<string, object> searchInfo, out long totalCount, int page = 1, int pageCount = 10)
        {
            List<TB_Project> resultDt = new List<TB_Project>();
            totalCount = 0;

            // These keys overwrite any the caller set, so the caller's dictionary is changed; for
            // example page 2 with pageCount 10 sends Page=2 and PageSize=10.
            searchInfo["Page"] = page;
            searchInfo["PageSize"] = pageCount;
            searchInfo["Account"] = _account.Account; //20160527 查询该人及手下所有项目 
            searchInfo["ProjectType"] = (int)ProjectTypeEnum.WebProject;//只返回web项目

            string str;
            //20161215 如果是管理员
            if (_account.UserRole == null || "0".Equals(_account.UserRole))
            {
                searchInfo["CompanyKey"] = _account.Companykey;
                str = HttpApi.postWebRequest(newAPiUrl + "project/SearchCompanyProject", JsonConvert.SerializeObject(searchInfo));
            }
            else str = HttpApi.postWebRequest(newAPiUrl + "Project/SearchProjectByParas", JsonConvert.SerializeObject(searchInfo));
            // An empty reply or the literal text "null" leaves totalCount at 0 and returns an
            // empty list.
            if (!String.IsNullOrEmpty(str) && str != "null")
            {
                RunData rd = JsonConvert.DeserializeObject<RunData>(str);
                totalCount = rd.RecordCount;

                // totalCount is the server's total over all pages, not the number of items on this
                // page.
                if (totalCount > 0)
                {
                    string ignoreStr = "\r\n";
                    string jsonData = rd.JsonData.ToString();
                    jsonData = jsonData.Replace(ignoreStr, "");
                    List_SearchPTask LTasks = JsonConvert.DeserializeObject<List_SearchPTask>(jsonData);
                    // Only the Project of each search result is kept, in the order the server
                    // returned them.
                    foreach (SearchPTask p in LTasks.ProjectList)
                    {
                        resultDt.Add(p.Project);
                    }
                }
            }
            return resultDt;
        }
    }
}
