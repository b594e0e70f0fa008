/*
 * Sends translation-memory corpus entries to a remote API as JSON: creating, searching, deleting
 * and updating them. The shared static _account, _languangList and _defaultMemory supply account
 * fields and map language numbers to language codes. Create and update put the lower language
 * number on the source side and escape angle brackets with StringChange before posting. Delete and
 * update then mirror a successful result into the local SQLite store through DeleteInfo and
 * ReplaceCorpu. ConnectSql sets _account and opens the password-protected _conn database, building
 * its tables when the file is new; GetDefaultInfo and CloseSqlConnection run against that state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Data.SQLite;
using CYVATEC.DrabeNor.WPF.Model;
using System.Windows.Interop;
using Microsoft.VisualBasic;
using NPOI.Util;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.IO;
using CYVATEC.DrabeNor.WPF.Lib;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    partial class SpellAPIAndSqlMethods
    {


        #region 创建语料
        /// <summary>
        /// Posts one Memory/SaveCorpora request per list item rather than a single batch. Items are
        /// swapped in place, so the caller's objects keep the reordered languages and texts
        /// afterwards.
        /// </summary>
        public static void CreateCorpus(List<TB_Corpus2> corpusList, TbMemory memory)
        {
            JObject request;
            JArray memoryCopus;
            foreach (var item in corpusList)
            {
                // Keeps each pair in ascending language order: LangNo 5 with TgtLangNo 2 becomes
                // LangNo 2 with TgtLangNo 5, and SrcText and TgtText are exchanged to match.
                if (item.TgtLangNo < item.LangNo)
                {
                    var i = item.TgtLangNo;
                    item.TgtLangNo = item.LangNo;
                    item.LangNo = i;
                    var s = item.SrcText;
                    item.SrcText = item.TgtText;
                    item.TgtText = s;
                }
                // A fresh request and array are built on each pass, so every request carries only
                // the current entry.
                request = new JObject();
                memoryCopus = new JArray();
                JObject data = new JObject
                 {
                    {"Domain",memory.Domain},
                    {"Account",_account.Account},
                    {"CompanyKey",_account.Companykey},
                    {"MemoryId", memory.Id},
                    {"SrcText",StringChange(item.SrcText)},
                    {"TgtText",StringChange(item.TgtText)},
                    {"IsActive", true},
                };
                memoryCopus.Add(data);
                request.Add("MemoryCopus", memoryCopus);
                // FirstOrDefault yields null when no language has this number, and reading Code
                // then throws NullReferenceException.
                request.Add("SrcLangCode", _languangList.Where(o => o.No == item.LangNo).FirstOrDefault().Code);
                request.Add("TgtLangCode", _languangList.Where(o => o.No == item.TgtLangNo).FirstOrDefault().Code);
                // JObject.Parse throws if the response body is not a JSON object.
                var result = HttpApi.postWebRequest(newAPiUrl + "Memory/SaveCorpora", request.ToString());
                var returnValue = JObject.Parse(result);
            }
        }
        #endregion

        #region 语料分页查询
        /// <summary>
        /// Searches a single memory id. The out value receives the server's RecordCount and stays 0
        /// when no corpus list comes back.
        /// </summary>
        public static List<TB_Corpus2> GetCorpusByPage(CorpusSearch corpusSearch, out long pageCount)
        {
            List<TB_Corpus2> corpusList = new List<TB_Corpus2>();
            // CompanyKey is sent empty, and both the language numbers and their mapped codes are
            // included.
            JObject request = new JObject {
                {"MemoryIds",new JArray()
                {
                    corpusSearch.Id
                }},
                {"Keyword",corpusSearch.KeyWord},
                {"CompanyKey",""},
                {"PageCurrent",corpusSearch.PageCurrent},
                {"PageSize",corpusSearch.PageSize},
                {"Minimum",corpusSearch.Minimum},
                {"SrcLangNo",corpusSearch.LangNo},
                {"TgtLangNo",corpusSearch.TgtLangNo},
                {"SrcLangCode",_languangList.Where(o=>o.No==corpusSearch.LangNo).FirstOrDefault().Code},
                {"TgtLangCode",_languangList.Where(o=>o.No==corpusSearch.TgtLangNo).FirstOrDefault().Code},
            };
            pageCount = 0;
            var result = HttpApi.postWebRequest(newAPiUrl + "Memory/Search", request.ToString());
            var returnValue = JObject.Parse(result);
            // A CorpusList that is JSON null converts to an empty string and is skipped. If the
            // key is absent, the indexer returns null and ToString throws.
            if (returnValue != null && !string.IsNullOrEmpty(returnValue["CorpusList"].ToString()))
            {
               JArray corpus = (JArray)returnValue["CorpusList"];
                foreach (JObject item in corpus)
                {
                    var corpuse = item.ToObject<TB_Corpus2>();
                    corpusList.Add(corpuse);
                }
                // Convert.ToInt32 reads the count, which is then widened into the long out
                // parameter.
                pageCount = Convert.ToInt32(returnValue["RecordCount"]);
            }
            return corpusList;
        }
        #endregion

        #region 翻译窗口语料分页查询
        /// <summary>
        /// Always asks for page 1 with 30 rows from the default memory. dic must hold "query",
        /// "srcLangNo" and "tgtLangNo"; a missing key throws KeyNotFoundException and a non-numeric
        /// language number throws FormatException.
        /// </summary>
        public static List<TB_Corpus2> GetTranslateByPage(Dictionary<string, string> dic, out long totalCount)
        {
            List<TB_Corpus2> corpusList = new List<TB_Corpus2>();
            totalCount = 0;
            int current = 1;

            JObject request = new JObject {
                {"KeyWord",dic["query"]},
                {"Minimum",0},
                {"Account",_account.Account},
                {"MemoryId",_defaultMemory.Id},
                {"PageCurrent",current},
                {"PageSize",30},
                {"IsActive ",true},
                {"SrcLangCode",_languangList.Where(o=>o.No==int.Parse(dic["srcLangNo"])).FirstOrDefault().Code},
                {"TgtLangCode",_languangList.Where(o=>o.No==int.Parse(dic["tgtLangNo"])).FirstOrDefault().Code},
            };

            var result = HttpApi.postWebRequest(newAPiUrl + "Memory/RelatedSearch", request.ToString());
            var returnValue = JObject.Parse(result);
            if (returnValue != null && !string.IsNullOrEmpty(returnValue["CorpusList"].ToString()))
            {
                JArray corpus = (JArray)returnValue["CorpusList"];
                // Cast<JObject> throws InvalidCastException if any list element is not a JSON
                // object.
                corpusList.AddRange(corpus.Cast<JObject>().Select(o => o.ToObject<TB_Corpus2>()));
                // totalCount is fixed at 30 whenever a list arrives, however many rows it holds.
                totalCount =30;
            }
            return corpusList;
        }
        #endregion 翻译窗口语料分页查询

        #region 删除语料
        /// <summary>
        /// Deletes remotely first. The same id is removed from the local &lt;Account&gt;_Corpus
        /// table only when the server reports ServiceCode "0".
        /// </summary>
        public static bool DeleteCorpus(string MemoryId, string id, int srcLangNo, int tgtLangNo, ref string serviceCode)
        {
            JObject request = new JObject {
                {"Ids",new JArray {
                    id
                }},
                {"MemoryIds",new JArray {
                    MemoryId
                }},
                {"SrcLangCode",_languangList.Where(o=>o.No==srcLangNo).FirstOrDefault().Code},
                {"TgtLangCode",_languangList.Where(o=>o.No==tgtLangNo).FirstOrDefault().Code},
            };
            var result = HttpApi.postWebRequest(newAPiUrl + "Memory/DeleteCorporaByIds", request.ToString());
            var returnValue = JObject.Parse(result);
            string cc = returnValue["Result"].ToString();
            if (!string.IsNullOrEmpty(returnValue["ServiceCode"].ToString()) && returnValue["ServiceCode"].ToString() == "0")
            {
                List<string> ids = new List<string>();
                ids.Add(id);
                DeleteInfo(_account.Account + "_Corpus", ids);
                return true;
            }
            else
            {
                // On failure the caller gets the server's code, or an empty string when none is
                // present.
                serviceCode = returnValue["ServiceCode"] == null ? string.Empty : returnValue["ServiceCode"].ToString();
                return false;
            }
        }
        #endregion

        #region 更新语料
        /// <summary>
        /// Like CreateCorpus, this mutates the passed object into ascending language order. Sending
        /// Id makes SaveCorpora target an existing entry.
        /// </summary>
        public static bool UpdateCorpu(TB_Corpus2 corpus, ref string errorCode)
        {
            if (corpus.TgtLangNo < corpus.LangNo)
            {
                var i = corpus.TgtLangNo;
                corpus.TgtLangNo = corpus.LangNo;
                corpus.LangNo = i;
                var s = corpus.SrcText;
                corpus.SrcText = corpus.TgtText;
                corpus.TgtText = s;
            }
            JObject request = new JObject();
            JArray memoryCopus = new JArray();
            JObject data = new JObject
                 {
                    {"Id",corpus.Id.ToString()},
                    {"Account",_account.Account},
                    {"CompanyKey",_account.Companykey},
                    {"MemoryId", corpus.MemoryId},
                    {"SrcText",StringChange(corpus.SrcText)},
                    {"TgtText",StringChange(corpus.TgtText)},
                    {"IsActive", true},
                };
            memoryCopus.Add(data);
            request.Add("MemoryCopus", memoryCopus);
            request.Add("SrcLangCode", _languangList.Where(o => o.No == corpus.LangNo).FirstOrDefault().Code);
            request.Add("TgtLangCode", _languangList.Where(o => o.No == corpus.TgtLangNo).FirstOrDefault().Code);
            var result = HttpApi.postWebRequest(newAPiUrl + "Memory/SaveCorpora", request.ToString());
            var returnValue = JObject.Parse(result);
            // Success is judged by a non-empty Result alone; only then is the local SQL copy
            // replaced.
            if (!string.IsNullOrEmpty(returnValue["Result"].ToString()))
            {
                //更新本地SQL版语料
                ReplaceCorpu(corpus);
                return true;
            }
            else
            {
                // errorCode is written only when ServiceCode differs from "0"; otherwise it keeps
                // the caller's value.
                if (!returnValue["ServiceCode"].ToString().Equals("0"))
                {
                    errorCode = returnValue["ServiceCode"].ToString();
                    return false;
                }
                else return false;

            }
        }
        #endregion

        #region 转换特殊字符
        /// <summary>
        /// Only angle brackets are escaped, not ampersands. "a&lt;b" goes to "a&amp;lt;b" and
        /// StringChangeBack restores "a&lt;b", but a text that already contained "&amp;lt;" comes
        /// back as "&lt;". A null string throws.
        /// </summary>
        private static string StringChange(string str)
        {
            return str.Replace("<", "&lt;").Replace(">", "&gt;");
        }

        public static string StringChangeBack(string str)
        {
            return str.Replace("&lt;", "<").Replace("&gt;", ">");
        }
        #endregion 转换特殊字符

        #region 连接sql
        /// <summary>
        /// The database file is Data\&lt;Email&gt;\Memorys under the current directory. The loop
        /// either opens it with the account password or, when it is missing, creates and
        /// initialises it. The method returns true only when a new database was created in this
        /// call.
        /// </summary>
        public static bool ConnectSql(PassportSessionID_LoginID account)
        {
            bool flag = false;
            _account = account;
            var url = Environment.CurrentDirectory + "\\Data\\" + account.Email + "\\Memorys";
            while (true)
            {
                // A file that failed to open has been deleted by the catch below, so the next pass
                // lands here and rebuilds it.
                if (!System.IO.File.Exists(url))
                {
                    flag = true;
                    var newfilepath = Environment.CurrentDirectory + "\\Data\\" + account.Email;
                    if (!System.IO.Directory.Exists(newfilepath))
                    {
                        System.IO.Directory.CreateDirectory(newfilepath);
                    }
                    _conn = new SQLiteConnection("Data Source=" + url);
                    _conn.Open();
                    // A new database gets the account string as its password before its tables (Language,
                    // the account's memories and corpus, MyTransaction) are created under that password.
                    _conn.ChangePassword(account.Account);
                    SQLiteCommand cmd = new SQLiteCommand(_conn);
                    cmd.CommandText = string.Format(@"CREATE TABLE {0}(LangCode varchar(20))", "Language");
                    cmd.ExecuteNonQuery();
                    // Table names are prefixed with the account string, which is inserted directly
                    // into the SQL text.
                    cmd.CommandText = string.Format(@"CREATE TABLE {0}_Memory(Id varchar(50) PRIMARY KEY, UpdateTime datetime)", account.Account);
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = string.Format(@"CREATE TABLE {0}_Corpus(Id varchar(50) PRIMARY KEY, LangNo int, Text text, TgtLangNo int, TgtText text, MemoryId varchar(50), IsPrivate bit DEFAULT 0, Domain varchar(50) DEFAULT '')", account.Account);
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "CREATE TABLE MyTransaction(SqlString text)";
                    cmd.ExecuteNonQuery();
                    break;
                }
                // An existing file is opened with the account as password. A wrong password or a
                // corrupt file raises SQLiteException, and the file is then discarded and
                // recreated, losing its contents.
                try
                {
                    _conn = new SQLiteConnection("Data Source=" + url);
                    _conn.SetPassword(account.Account);
                    _conn.Open();
                    _conn.ChangePassword(account.Account);
                }
                catch (SQLiteException)
                {
                    // The connection is closed before the file is deleted.
                    _conn.Close();
                    System.IO.File.Delete(url);
                    continue;
                }
                break;
            }
            return flag;
        }

        /// <summary>
        /// Runs the loaders in this fixed order after the connection is set up.
        /// </summary>
        public static void GetDefaultInfo()
        {

            GetLanguage();
            GetDomain1();
            GetDefaultMemory();
            GetTaskStatus();
            GetDefaultModel();
        }
        #endregion

        #region 关闭数据库
        public static void CloseSqlConnection()
        {
            // Throws NullReferenceException if ConnectSql never assigned _conn.
            _conn.Close();
        }
        #endregion

        #region 创建新记忆库
        /// <summary>
        /// Wraps the single memory in a list so it goes through the same ReplaceMemorys path as
        /// bulk updates.
        /// </summary>
        public static void InsertMemory(TbMemory memory)
        {
            List<TbMemory> memorys = new List<TbMemory>();
            memorys.Add(memory);
            ReplaceMemorys(memorys);
        }
        #endregion

        #region 添加备注
        /// <summary>
        /// Returns false for an empty body, a literal "null" body or unparsable JSON. Only a Result
        /// that Convert.ToBoolean reads as true ("true" in any case, or a JSON true) with a ServiceCode of 0 or no ServiceCode counts as success.
        /// </summary>
        public static bool InsertSecCom(string id, string note)
        {
            SegComSearch seg = new SegComSearch();
            seg.id = id;
            seg.note=note;
            seg.account = _account.Account;
            seg.isCreate = true;
            // isCreate is true, so the note is sent as a new comment on the fragment with the
            // given id.
            var request = JObject.FromObject(seg);
            var result=HttpApi.postWebRequest(newAPiUrl+"FileFragment/EditFileFragmentSecComs",request.ToString());
            if (string.IsNullOrEmpty(result) || result.Equals("null")) return false;
            else
            {
                try
                {
                    BaseResult baseResult = JsonConvert.DeserializeObject<BaseResult>(result);
                    // A deserialisation or boolean-conversion error is caught here and ends as
                    // false.
                    if (baseResult != null && (baseResult.ServiceCode == 0 || baseResult.ServiceCode == null) && Convert.ToBoolean(baseResult.Result)) return true;
                }
                catch { }
                return false;
            }
        }
        #endregion
    }
}
