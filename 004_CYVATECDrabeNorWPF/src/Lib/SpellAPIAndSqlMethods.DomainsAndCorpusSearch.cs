/*
 * Fetches the domain tree from the web API and caches its first and second levels, refreshes a
 * corpus by paging through GetCorpusByPage for each source language, and reads local corpus and
 * settings rows from SQLite through the shared connection _conn. GetDomain1 must succeed before
 * GetDomain2, because GetDomain1 is what fills _domainList. GetTransTextWithLanTest asks
 * LanguageEstimate first and calls GetTransText only when the text matches the source language.
 * The private helpers build SQL text from a table name plus a raw clause string and return
 * DataTables, so callers supply the WHERE/LIMIT text themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using CYVATEC.DrabeNor.WPF.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CYVATEC.DrabeNor.WPF.Resource;
using System.Windows;
using System.Windows.Controls;
using CYVATEC.DrabeNor.WPF.ViewModel;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    partial class SpellAPIAndSqlMethods
    {
        #region parameter
       
        #endregion

        #region Properties
        #endregion



        #region Api API
      
        /// <summary>
        /// 領域リストを返す
        /// </summary>
        public static Dictionary<string, string> GetDomain1()
        {

            // Once _domain1 holds any entry it is returned without a request; while it is still
            // empty, every call goes back to the API.
            if (_domain1.Count > 0) return _domain1; 

            // "zs" for the zh-CN culture, otherwise "en"; this is the key read from each domain's
            // Name object below.
            string lang = System.Globalization.CultureInfo.CurrentCulture.Name.Equals("zh-CN") ? "zs" : "en";

            var jsonStirng1 = HttpApi.getWebRequest(newAPiUrl + "Domain/GetByDomain");
            // An empty body or the literal text "null" returns the cache as it stands, which is
            // still empty at this point.
            if (string.IsNullOrEmpty(jsonStirng1) || jsonStirng1.Equals("null")) return _domain1;
            try
            {
                var data1 = JsonConvert.DeserializeObject<ListDomain>(jsonStirng1);
                // A ServiceCode of 0 or null is treated as success; any other code leaves the
                // cache empty.
                if (data1 != null && (data1.ServiceCode == 0 || data1.ServiceCode == null))
                {
                    // The full list, all levels, is kept for GetDomain2 to filter.
                    _domainList = data1.DomainList;
                    var listD = _domainList.Where(o => o.LV == 1).ToList();
                    // The empty key is the "all domains" entry; after the key sort below it comes
                    // first, since "" orders before any non-empty key.
                    _domain1[""] = Memory.All;
                    foreach (var item in listD)
                    {
                        // Domain holds a JSON string whose Name object is keyed by language code;
                        // a parse or lookup failure jumps to the empty catch, and entries already
                        // added stay in _domain1.
                        var json1 = JObject.Parse(item.Domain);
                        _domain1[item.Code.ToString()] = json1["Name"][lang].ToString();
                    }
                    // Rebuilds the dictionary ordered by the code string so callers enumerate
                    // domains by code.
                    _domain1 = _domain1.OrderBy(o => o.Key).ToDictionary(o => o.Key, o => o.Value);
                }
            }
            catch (Exception)
            {
            }

            return _domain1; 
        }
        public static Dictionary<string, string> GetDomain2(string domain1)
        {
            // Second-level lists are cached per first-level key.
            if (_domain2.ContainsKey(domain1)) return _domain2[domain1];
            string lang = System.Globalization.CultureInfo.CurrentCulture.Name.Equals("zh-CN") ? "zs" : "en";

            
            var dic = new Dictionary<string, string>();
            // A level-2 code belongs to domain1 when its first five characters, padded with '0' to
            // 15, equal domain1; e.g. child "123450000000007" gives "12345" → "123450000000000".
            // This requires _domainList to be set and each code to have at least five characters.
            var list = _domainList.Where(o => o.LV == 2 && o.Code.ToString().Substring(0, 5).PadRight(15, '0').Equals(domain1)).ToList();
            // An empty result is not cached and has no "" entry, so an unmatched key rescans the
            // list on every call.
            if (list.Count > 0)
            {
                dic[""] = Memory.All;
                foreach (var item in list)
                {
                    var json1 = JObject.Parse(item.Domain);
                    dic[item.Code.ToString()] = json1["Name"][lang].ToString();
                }
                _domain2[domain1] = dic;
            }
            return dic;
        }

         /// <summary>
        /// 下載辭書庫內容到本地
        /// </summary>
        /// <param name="id"></param>
        public static bool RefreshCorpus(string id, List<int> srcNo, string updateTime)
        {
            try
            {
                // The local copy for this id is deleted before any page is fetched, so the local
                // state is not restored if a later step throws.
                DeleteLocalCorpus(id);
                long totalCount;
                bool isFirst = false;
                var pageCount = 0;

                CorpusSearch corpusSearch2 = new CorpusSearch();
                corpusSearch2.Id = id;
                // Must stay in step with the divisor 100 used for the page count below.
                corpusSearch2.PageSize = 100;
                

                foreach (var item in srcNo)
                {
                    corpusSearch2.LangNo = item;
                    // Each language restarts at page 1, because PageCurrent is incremented before
                    // the first call.
                    corpusSearch2.PageCurrent = 0;
                    isFirst = true;
                    pageCount = 0;
                    // do-while always requests the first page; with totalCount 0 the page count
                    // becomes 0 and the loop stops after that one call.
                    do
                    {


                        corpusSearch2.PageCurrent++;
                        GetCorpusByPage(corpusSearch2, out totalCount);

                        if (isFirst)
                        {
                            isFirst = false;
                            // Ceiling division: 250 rows gives 2 with remainder 50, so 3 pages;
                            // 200 rows gives exactly 2.
                            if (totalCount % 100 == 0)
                                pageCount = (int)totalCount / 100;
                            else
                                pageCount = (int)totalCount / 100 + 1;
                        }
                    }
                    while (corpusSearch2.PageCurrent < pageCount);
                }
              

                var para = new Dictionary<string, string>();
                para.Add("UpdateTime", updateTime);
                // The row in the account's _Memory table whose Id equals id gets the new
                // UpdateTime, and only after every language's pages are done.
                UpdateInfo(_account.Account + "_Memory", id, para, "Id");

                return true;

            }
            catch
            {
                // Any exception from deletion, paging or the update turns into false.
                return false;
            }
        }

        public static List<TB_Corpus2> GetLocalCorpusByPage(int page, int pageCount)
        {
            // Only rows with MemoryId 'Local'; {0} is not referenced by the format. Page is
            // 1-based: page 3 with pageCount 20 gives Limit 20 Offset 40.
            string parameters = string.Format(@"WHERE MemoryId = 'Local' Limit {1} Offset {2}",
                "text", pageCount, (page - 1) * pageCount);
            DataTable data = GetInfo(_account.Account + "_Corpus", parameters);
            var item = new TB_Corpus2();
            var list = new List<TB_Corpus2>();
            foreach (DataRow dr in data.Rows)
            {

                item = new TB_Corpus2();
                item.Id = dr["Id"].ToString();
                item.LangNo = (int)dr["LangNo"];
                item.Text = dr["Text"].ToString();
                item.TgtLangNo = (int)dr["TgtLangNo"];
                item.TgtText = dr["TgtText"].ToString();
                item.MemoryId = dr["MemoryId"].ToString();
                item.IsPrivate = (bool)dr["IsPrivate"];
                item.Domain = dr["Domain"].ToString();
                list.Add(item);
            }
            // No rows gives null, not an empty list, so callers must check for null.
            if (list.Count == 0) return null;

            return list;
        }

        public static TB_Corpus2 GetCorpus(string text)
        {
            var data = new DataTable();
            // A match on either the source or target side counts; the text is bound as a parameter
            // and only the first matching row is read.
            string query = string.Format("SELECT * FROM {0} WHERE Text = @Text OR TgtText = @Text limit 1 ",
                _account.Account + "_Corpus");
            using (SQLiteCommand mycommand = new SQLiteCommand(query, _conn))
            {
                mycommand.Parameters.AddWithValue("@Text", text);
                // Query errors are swallowed, leaving the table empty so the method returns null.
                try
                {
                    SQLiteDataAdapter ada = new SQLiteDataAdapter(mycommand);
                    ada.Fill(data);
                }
                catch (Exception)
                {
                }
            }
            var item = new TB_Corpus2();
            var list = new List<TB_Corpus2>();
            foreach (DataRow dr in data.Rows)
            {
                item = new TB_Corpus2();
                item.LangNo = (int)dr["LangNo"];
                item.Text = dr["Text"].ToString();
                item.TgtLangNo = (int)dr["TgtLangNo"];
                item.TgtText = dr["TgtText"].ToString();
                list.Add(item);
            }
            if (list.Count == 0) return null;

            return list[0];
        }

        /// <summary>
        /// 根据projectId,返回结果集
        /// </summary>
        /// <param name="projectId"></param>
        public static string GetProjAnalyzeResultByProjectId(string projectId)
        {
            // Returns the raw JSON body; an empty body or the literal "null" gives null.
            var jsonStirng = HttpApi.getWebRequest(_url + "SpellProjAnalyzeResult?projectId=" + projectId);
            if (!string.IsNullOrEmpty(jsonStirng) && jsonStirng != "null")
            {
                return jsonStirng;
            }


            return null;
        }

        
        /// <summary>
        /// 分割后文件分野列表
        /// </summary>
        /// <param name="fileFragmentSearch"></param>
        /// <param name="totalCount"></param>
        public static List<TB_FileFragment> GetFileCorpusByPage(FileFragmentSearch fileFragmentSearch, out long totalCount)
        {

            // The sort order is written onto the caller's search object, so that object is changed
            // by the call.
            fileFragmentSearch.Orderby2 = new OrderBy2() { DId = 1 };
            var list = new List<TB_FileFragment>();
            totalCount = 0;
            var jsonStirng = HttpApi.postWebRequest(newAPiUrl + "FileFragment/GetFragmentBySearchVer2", JsonConvert.SerializeObject(fileFragmentSearch));

            if (!string.IsNullOrEmpty(jsonStirng) && jsonStirng != "null")
            {
                var result = JsonConvert.DeserializeObject<PageData>(jsonStirng);
                // Count is the total across all pages, not the size of this page; Data is parsed
                // only when it is above zero, otherwise the empty list is returned.
                totalCount = result.Count;
                if (totalCount > 0)
                    list = JsonConvert.DeserializeObject<List<TB_FileFragment>>(result.Data.ToString());
            }

            return list;
        }

        /// <summary>
        /// 返回所有个人使用可用语言
        /// </summary>
        public static List<string> GetPersonLanguage()
        {
            // No clause is passed, so every row of the Language table is read.
            var data = GetInfo("Language");
            var list = new List<string>();
            foreach (DataRow dr in data.Rows)
            {

                list.Add(dr["LangCode"].ToString());
            }

            return list;
        }

        /// <summary>
        /// 返回该翻译结果的临时记忆
        /// </summary>
        /// <param name="id"></param>
        public static List<string> GetTransaction(string id)
        {
            var data = GetInfo("MyTransaction");
            var list = new List<string>();
            foreach (DataRow dr in data.Rows)
            {
                // Collects the SqlString column of every row in MyTransaction, in table order.
                list.Add(dr["SqlString"].ToString());
            }

            return list;
        }

        /// <summary>
        /// 语言鉴定
        /// </summary>
        /// <param name="test"></param>
        /// <param name="srcCode"></param>
        public static bool LanguageEstimate(string test, string srcCode)
        {
            dynamic json = new JObject();
            // Separator matches of _seperatorReg are stripped and the text trimmed before sending,
            // together with a confidence threshold of 0.6.
            json.Text = _seperatorReg.Replace(test,"").Trim();
            json.Language = srcCode;
            json.Confidence = 0.6;
            string data = json.ToString();
            string jsonStirng = HttpApi.postWebRequest(newAPiUrl + "Common/LanguageEstimate", data);

            try
            {
                if (!string.IsNullOrEmpty(jsonStirng) && jsonStirng != "null")
                {
                    var result = JsonConvert.DeserializeObject<BaseResult>(jsonStirng);
                    // True only when the service returns Result true; parse errors and a null
                    // Result are logged and give false.
                    if ((bool)result.Result) return true; 
                }
            }
            catch(Exception ex)
            {
                ViewModelGlobal.WriteLog("error - LanguageEstimate:" + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// 返回使用本地辭書ID和字典语言返回参考译文
        /// </summary>
        /// <param name="fileFragmentId"></param>
        /// <param name="langNo"></param>
        /// <param name="tgtLangNo"></param>
        public static List<TB_FileFragment> GetTransMemory(string fileFragmentId, int langNo = 1, int tgtLangNo = 2)
        {
            dynamic json = new JObject();
            json.fileFragmentId = fileFragmentId;
            json.langNo = langNo;
            json.tgtLangNo = tgtLangNo;
            string  data = json.ToString();
            string jsonStirng = HttpApi.postWebRequest(newAPiUrl + "FileFragment/Search", data);
            var list = new List<TB_FileFragment>();
            if (!string.IsNullOrEmpty(jsonStirng) && jsonStirng != "null")
            {
                var result = JsonConvert.DeserializeObject<PageData>(jsonStirng);
                // Unlike GetFileCorpusByPage there is no Count check; Data is parsed whenever a
                // body arrives.
                list = JsonConvert.DeserializeObject<List<TB_FileFragment>>(result.Data.ToString());
            }

            return list;
        }
        public static string GetTransTextWithLanTest(string test, string srcCode,string tgtCode)
        {
            // When the text is not judged to be in srcCode, it is returned untranslated and no
            // translation request is made.
            if (!LanguageEstimate(test,srcCode)) 
            {
                return test;
            }
            return GetTransText(test, srcCode, tgtCode);
        }

        public static string GetTransText(string test, string srcCode, string tgtCode)
        {
            var MemoryId = new List<string>();
            // Only the default memory is sent as a source, with a match rate of 75.
            MemoryId.Add(_defaultMemory.Id);
            dynamic json = new JObject();
            json.CompanyKey = ViewModelGlobal._Account.Companykey;
            json.UsedMemoryIds = JArray.FromObject(MemoryId);
            json.SrcText = test;
            json.SrcLangCode = srcCode;
            json.TgtLangCode = tgtCode;
            json.MatchRate = 75;
            string data = json.ToString();

            string jsonStirng = HttpApi.postWebRequest(newAPiUrl + "FileFragment/TransText", data);
            try
            {
                if (!string.IsNullOrEmpty(jsonStirng) && jsonStirng != "null")
                {
                    var result = JsonConvert.DeserializeObject<TransTextResult>(jsonStirng);
                    // For service code 121007 a WordsOver window is shown topmost on the UI thread
                    // through the dispatcher, and an empty string is returned instead of a
                    // translation.
                    if ("121007".Equals(result.ServiceCode.ToString()))
                    {
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            var wo = new WordsOver();
                            wo.Topmost = true;
                            wo.Show();
                           
                        }), new object[0]);
                        return string.Empty;
                    }
                  

                    return result.TgtText;
                }
            }
            catch (Exception ex)
            {
                ViewModelGlobal.WriteLog("error - GetTransText:" + ex.Message);
            }
            // Empty string covers no body, the literal "null" and exceptions alike, so callers
            // cannot tell these apart from an empty translation.
            return string.Empty;
        }
        #endregion

        #region Private Methods
           
     

        private static long GetInfoCount(string tableName, string parameters)
        {
            long result;
            // The clause text is appended as is, so it must be valid SQL such as "WHERE ...".
            string query = string.Format("SELECT COUNT(*) FROM {0} {1}", tableName, parameters);
            using (SQLiteCommand mycommand = new SQLiteCommand(query, _conn))
            {
                result = (long)mycommand.ExecuteScalar();
            }
            return result;
        }

        private static DataTable GetInfoByIds(string tableName, List<string> ids,out List<string> noValueIds)
        {
            DataTable dt = new DataTable();
            noValueIds = new List<string>();

            // All lookups run inside one transaction; on an error it is rolled back, but the rows
            // filled so far are still returned.
            SQLiteTransaction tran = _conn.BeginTransaction();
            int cout = 0;
            try
            {
                using (SQLiteCommand mycommand = new SQLiteCommand(_conn))
                {
                   foreach(var id in ids)
                    {
                        mycommand.CommandText = string.Format("SELECT * FROM {0} where Id = @Id", tableName);
                        mycommand.Parameters.Clear();
                        mycommand.Parameters.AddWithValue("@Id", id);
                        SQLiteDataAdapter ada = new SQLiteDataAdapter(mycommand);
                        // Fill appends to the same table and returns the rows added by this call,
                        // so 0 marks this id as having no row.
                        cout = ada.Fill(dt);
                        if (cout == 0) noValueIds.Add(id);
                    }
                

                }
                tran.Commit();
            }
            catch
            {
                tran.Rollback();
            }
            return dt;
        }

        private static DataTable GetInfo(string tableName, string parameters = null, string columnName = "*")
        {
            DataTable dt = new DataTable();
            // Column list and clause are inserted as text; query errors are swallowed and yield an
            // empty table.
            string query = string.Format("SELECT {2} FROM {0} {1} ", tableName, parameters, columnName);
            using (SQLiteCommand mycommand = new SQLiteCommand(query, _conn))
            {
                try
                {
                    SQLiteDataAdapter ada = new SQLiteDataAdapter(mycommand);
                   ada.Fill(dt);

                }
                catch (Exception ex)
                {
                    var a = ex.Message;

                }

            }
            return dt;
        }


        private static List<string> GetIds(string tableName, string parameters = null)
        {

            var result = new List<string>();
            DataTable dt = new DataTable();
            // No try block here, so SQLite errors reach the caller; the loop below reads the first
            // column, which is Id.
            string query = string.Format("SELECT Id FROM {0} {1}", tableName, parameters);
            using (SQLiteCommand mycommand = new SQLiteCommand(query, _conn))
            {
                SQLiteDataAdapter ada = new SQLiteDataAdapter(mycommand);
                ada.Fill(dt);
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                result.Add(dt.Rows[i][0].ToString());
            }
            return result;
        }

        #endregion
    }
}
