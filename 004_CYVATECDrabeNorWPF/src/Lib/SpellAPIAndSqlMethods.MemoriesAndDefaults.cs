/*
 * These members of a partial class talk to a web API through JSON posts and to a local SQLite
 * connection. Remote calls build a JObject, post it to newAPiUrl plus a route through
 * HttpApi.postWebRequest, and read the reply as BaseResult or a model. An empty reply or the
 * literal text "null" counts as no answer. Local writes share _conn and each batch runs inside one
 * transaction that rolls back on any exception without telling the caller. GetDefaultMemory falls
 * back from a lookup by company key to the first page of the account's memories, and GetTaskStatus
 * refreshes the shared _statusDict.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows;
using Ionic.Zip;
using Microsoft.VisualBasic;
using MongoDB.Bson;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CYVATEC.DrabeNor.MsgBox;
using CYVATEC.DrabeNor.Library;
using CYVATEC.DrabeNor.WPF.Model;
using System.Collections.Concurrent;
using File = System.IO.File;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    internal partial class SpellAPIAndSqlMethods
    {
        #region 任务状态字典


        #endregion

        #region private---参数


        #endregion

        /// <summary>
        /// 删除一个自定义分组;
        /// </summary>
        /// <param name="id">文档表Id</param>
        /// <param name="segId">片段的Id</param>
        public static bool DeleteSecCom(string id, string segId)
        {
            // The request goes to the shared edit route with isCreate set to false. The method
            // only passes on the server's verdict as a bool.
            SegComSearch model = new SegComSearch();
            model.id = id;
            model.segId = segId;
            model.isCreate = false;
            JObject json = JObject.FromObject(model);
            string result = HttpApi.postWebRequest(
                                                   newAPiUrl + @"FileFragment/EditFileFragmentSecComs",
                                                   json.ToString());
            // Empty or "null" replies are not parsed and go straight to the false result below.
            if (!String.IsNullOrEmpty(result) && !result.Equals("null"))
            {
                try
                {
                    BaseResult task = JsonConvert.DeserializeObject<BaseResult>(result);
                    // Success needs a missing or zero ServiceCode and a Result that Convert.ToBoolean reads as true
                    // ("true" in any case, or a JSON true).
                    // Any other reply, or a parse failure, ends in false.
                    if (task != null && (task.ServiceCode == 0 || task.ServiceCode == null) && Convert.ToBoolean(task.Result)) return true;
                }
                catch (Exception ex)
                {
                    
                }
            }
            // Reached on an empty reply, a rejected result or a parse exception, so callers can't
            // tell these cases apart.
            return false;
        }

        public static BaseResult CreatMemory(TbMemory memory)
        {
            // Owner fields are written onto the caller's object before the post, so it is changed
            // even when the request fails. CompanyKey prefers ParentCompanyKey when that is set,
            // so accounts under a parent company use the parent's key.
            memory.Account = _account.Account;
            memory.CompanyKey = string.IsNullOrEmpty(_account.ParentCompanyKey) ?
                _account.Companykey : _account.ParentCompanyKey;
            memory.MeNumber = GetMemoryNumber();
            memory.CreateDate = DateTime.Now;
            // The payload nests the record under mMMemory.Memory. The Id is a fresh 32-hex-digit
            // Guid ("N" format) that is never written back to memory. CreateDate is read from
            // DateTime.Now a second time, so it can differ slightly from memory.CreateDate.
            JObject outer = new JObject
                            {
                                {
                                    "mMMemory",
                                    new JObject
                                    {
                                        {
                                            "Memory",
                                            new JObject
                                            {
                                                {"Id", Guid.NewGuid().ToString("N")},
                                                {"Account", _account.Account},
                                                {"MeName", memory.MeName},
                                                {"IsDefault", memory.IsDefault},
                                                {"CreateDate", DateTime.Now},
                                                {"UpdateTime", memory.UpdateTime},
                                                {"CreateIP", memory.CreateIP},
                                                {"PublicLV", memory.PublicLV},
                                                {"Price", memory.Price},
                                                {"Description", memory.Description},
                                                {"Domain", memory.Domain},
                                                {"CompanyKey", memory.CompanyKey},
                                                {"MeNumber", memory.MeNumber},
                                                {"ContentType", memory.ContentType},
                                                {"MemoryCorpusCount", memory.MemoryCorpusCount},
                                                {"TransferCount", memory.TransferCount},
                                                {"TransferWords", memory.TransferWords},
                                                {"MemoryLevel", memory.MemoryLevel},
                                                {"CollectCount", memory.CollectCount},
                                                {"GoodRating", memory.GoodRating},
                                                {"TransferPrice", memory.TransferPrice}
                                            }
                                        }
                                    }
                                }
                            };
            string url = newAPiUrl + @"Memory/Create";
            string result = HttpApi.postWebRequest(url, outer.ToString());
            if (!String.IsNullOrEmpty(result) && !result.Equals("null"))
            {
                try
                {
                    // Server-side failure codes come back inside the BaseResult, so callers must
                    // check ServiceCode themselves. Null means no usable reply or unparsable text.
                    BaseResult memortyResult = JsonConvert.DeserializeObject<BaseResult>(result);
                    return memortyResult;
                }
                catch (Exception ex)
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取记忆库编号 MeNumber
        /// </summary>
        /// <returns></returns>
        public static string GetMemoryNumber()
        {
            // Seeding from a Guid hash keeps two Random instances created in the same clock tick
            // from producing the same sequence.
            Random ro = new Random(Guid.NewGuid().GetHashCode());
            TimeSpan ts = DateTime.UtcNow - new DateTime(2015, 1, 1, 0, 0, 0, 0);
            // The rounded number of whole seconds since the fixed UTC epoch is followed by a
            // four-digit suffix from 1000 to 9998 (the upper bound of Next is exclusive). For
            // example, 300000000 seconds and a roll of 4321 give "3000000004321". Two calls in the
            // same second can still collide.
            string result = Convert.ToInt64(ts.TotalSeconds).ToString() + ro.Next(1000, 9999);
            return result;
        }

        /// <summary>
        /// 更新上次修改时间等记忆库内容
        /// </summary>
        /// <param name="list"></param>
        public static void ReplaceMemorys(List<TbMemory> list)
        {
            // The table name is the account name plus "_Memory". If Id is the table's key, REPLACE
            // INTO removes the matching row and inserts a new one, so its other columns fall back
            // to their defaults.
            string sql = string.Format("Replace Into {0} (Id, UpdateTime) Values (@Id, @UpdateTime)",
                _account.Account + "_Memory");
            // All rows in the list commit together or not at all. An empty list commits an empty
            // transaction.
            var transaction = _conn.BeginTransaction();
            try
            {
                using (SQLiteCommand command = new SQLiteCommand(sql, _conn))
                {
                    foreach (TbMemory item in list)
                    {
                        // Parameters are rebuilt for each row on the one reused command.
                        command.Parameters.Clear();
                        command.Parameters.Add(new SQLiteParameter("@Id", DbType.String));
                        command.Parameters.Add(new SQLiteParameter("@UpdateTime", DbType.DateTime));
                        command.Parameters["@Id"].Value = item.Id;
                        command.Parameters["@UpdateTime"].Value = item.UpdateTime;
                        command.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
            }
            catch (Exception)
            {
                // Any failure discards every row of the batch, and the exception is swallowed.
                transaction.Rollback();
            }
        }

        /// <summary>
        /// 替换/插入一条记忆库记录
        /// </summary>
        /// <param name="corpus2"> #2语料</param>
        public static void ReplaceCorpu(TB_Corpus2 corpus2)
        {
            // Wrapping the single record in a list sends it through the same batched transaction
            // as ReplaceCorpus.
            List<TB_Corpus2> list = new List<TB_Corpus2>();
            list.Add(corpus2);
            ReplaceCorpus(list);
        }

        /// <summary>
        /// 批量替换/插入 记忆库记录
        /// </summary>
        /// <param name="list">记忆库列表</param>
        public static void ReplaceCorpus(List<TB_Corpus2> list)
        {
            // The target is the account's "_Corpus" table. Every listed column is overwritten from
            // the item, so null fields on the item replace stored values.
            string sql =
                string.Format(
                              "Replace Into {0} (Id, LangNo, Text, TgtLangNo, TgtText, MemoryId) Values (@Id, @LangNo, @Text, @TgtLangNo, @TgtText, @MemoryId)",
                              _account.Account + "_Corpus");
            var transaction = _conn.BeginTransaction();
            try
            {

                using (SQLiteCommand command = new SQLiteCommand(sql, _conn))
                {
                    foreach (TB_Corpus2 item in list)
                    {
                        command.Parameters.Clear();
                        command.Parameters.Add(new SQLiteParameter("@Id", DbType.String));
                        command.Parameters.Add(new SQLiteParameter("@LangNo", DbType.String));
                        command.Parameters.Add(new SQLiteParameter("@Text", DbType.String));
                        command.Parameters.Add(new SQLiteParameter("@TgtLangNo", DbType.String));
                        command.Parameters.Add(new SQLiteParameter("@TgtText", DbType.String));
                        command.Parameters.Add(new SQLiteParameter("@MemoryId", DbType.String));

                        command.Parameters["@Id"].Value = item.Id;
                        command.Parameters["@LangNo"].Value = item.LangNo;
                        command.Parameters["@Text"].Value = item.Text;
                        command.Parameters["@TgtLangNo"].Value = item.TgtLangNo;
                        command.Parameters["@TgtText"].Value = item.TgtText;
                        command.Parameters["@MemoryId"].Value = item.MemoryId;
                       
                        command.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
            }
            catch (Exception)
            {
                // A failure on any item undoes the whole batch, and the exception is swallowed.
                transaction.Rollback();
            }
        }

        /// <summary>
        /// 批量插入个人常用语言
        /// </summary>
        /// <param name="list"></param>
        public static void InsertPersonLanguage(List<string> list)
        {
            string sql = "Insert Into Language (LangCode) Values (@LangCode)";
            var transaction = _conn.BeginTransaction();
            try
            {
                using (SQLiteCommand command = new SQLiteCommand(_conn))
                {
                    // The delete runs inside the same transaction as the inserts, so the list
                    // replaces the whole stored set. If any insert fails, the rollback restores
                    // the old rows. An empty list leaves the table empty.
                    command.CommandText = string.Format("Delete from {0}", "Language");
                    command.ExecuteNonQuery();

                    command.CommandText = sql;
                    foreach (string item in list)
                    {
                        command.Parameters.Clear();
                        command.Parameters.Add(new SQLiteParameter("@LangCode", DbType.String));
                        command.Parameters["@LangCode"].Value = item;
                        // Duplicate codes in the list are inserted once per occurrence. If the
                        // table rejects duplicates, the resulting exception rolls back everything.
                        command.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
            }
            catch (Exception)
            {
                transaction.Rollback();
            }
        }

        /// <summary>
        /// 获取默认记忆库,用来判断设置是否有初始值
        /// </summary>
        private static void GetDefaultMemory()
        {
            // Stores the lookup result for type 1 in the shared _defaultMemory field. That field
            // stays null when neither the lookup nor the fallback finds a memory.
            _defaultMemory = GetDefaultMemory(1);
        }

        public static TbMemory GetDefaultMemory(int memoryType)
        {
            // memoryType is sent as the IsDefault filter together with the same company-key choice
            // used by CreatMemory.
            string url = newAPiUrl + @"Memory/GetMemoryByMeName";
            JObject outer = new JObject
                           {
                               {
                                   "CompanyKey",
                                   string.IsNullOrEmpty(_account.ParentCompanyKey)
                                       ? 
                                       _account.Companykey
                                       :
                                       _account.ParentCompanyKey},
                               {"IsDefault", memoryType}
                           };
            string r = HttpApi.postWebRequest(url, outer.ToString());
            // A reply containing HttpApi.NetErrorDiscription, or an empty or "null" reply, returns
            // null at once and skips the fallback query.
            if (r.IndexOf(HttpApi.NetErrorDiscription, StringComparison.Ordinal) > -1 || string.IsNullOrEmpty(r) || r.Equals("null"))
            {
                return null;
            }
            // The reply is read as an MMemory wrapper. It counts as a hit only when its inner
            // Memory has a non-empty Id.
            MMemory memory = JsonConvert.DeserializeObject<MMemory>(r);
            if (memory != null && memory.Memory != null && !string.IsNullOrEmpty(memory.Memory.Id))
            {
                return memory.Memory;
            }
            long l;
            // The fallback asks for page 1 of up to 8 of the account's memories, with 0 for both
            // language filters, ordered by CreateDate with direction value 1. The total count
            // written to l is discarded.
            var listmemory = GetMemorysByPage(new SpellMemorySearch()
            {
                UserName = _account.Account,
                SrcLang = 0,
                TgtLangs = 0,
                ItemCount = 8,
                Page = 1,
                Orderby = new Dictionary<string, int>() { { "CreateDate", 1 } }
            }, out l);
            // A null or empty MemoryList yields null.
            return listmemory.MemoryList == null ? null : listmemory.MemoryList.FirstOrDefault();
        }

        /// <summary>
        /// 获取记忆库的状态字典,并且赋值到公共参数组
        /// </summary>
        public static void GetTaskStatus()
        {
            string url = string.Format("{0}Dictionary/GetAllDictionary", newAPiUrl);
            string result = SendGetRequest(url);
            // On a network-error reply _statusDict keeps whatever it held before.
            if (result.IndexOf(HttpApi.NetErrorDiscription) > -1)
            {
                return;
            }
            ListStatusDictionary list = JsonConvert.DeserializeObject<ListStatusDictionary>(result);
            // The shared dictionary is replaced as a whole by the server's list, with no merging.
            _statusDict = list.AppDictionaryList;
        }
    }
}
