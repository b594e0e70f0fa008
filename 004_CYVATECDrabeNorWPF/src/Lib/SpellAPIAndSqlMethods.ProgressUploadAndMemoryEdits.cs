/*
 * Reads project, flow and transfer progress from web APIs, uploads files and translation
 * parameters, and renames or deletes memory banks on the server, mirroring a confirmed deletion
 * into the local SQLite database. Most methods build a JSON body, post it through HttpApi, treat a
 * reply containing HttpApi.NetErrorDiscription as a network failure, and deserialize the rest.
 * They share the static newAPiUrl and _url base addresses, the signed-in _account, and the open
 * connection _conn. DeleteMemory removes local rows only after the server reports success.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using CYVATEC.DrabeNor.WPF.Model;
using System.IO;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Keys = System.Windows.Forms.Keys;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    partial class SpellAPIAndSqlMethods
    {

        /// <summary>
        /// Returns null when the request yields null or a reply holding the network-error marker;
        /// otherwise the whole reply is deserialized as the project's progress.
        /// </summary>
        public static ProjectProgress GetProjectProgress(string projectId)
        {
            var jsonValue = new JObject { { "Id", projectId } };
            var result = HttpApi.postWebRequest(string.Format("{0}Progress/ReadProgress", newAPiUrl), jsonValue.ToString());
            if (result == null || result.IndexOf(HttpApi.NetErrorDiscription) > -1) return null;
            var jsonResult = JsonConvert.DeserializeObject<ProjectProgress>(result);
            return jsonResult;
        }

        /// <summary>
        /// Same pattern as GetProjectProgress, but keyed by a flow id and read from a different
        /// endpoint.
        /// </summary>
        public static ProgressFlow GetFlowProgress(string flowId)
        {
            var jsonValue = new JObject { { "Id", flowId } };
            var result = HttpApi.postWebRequest(string.Format("{0}Progress/ReadProgressByFlowId", newAPiUrl), jsonValue.ToString());
            if (result == null || result.IndexOf(HttpApi.NetErrorDiscription) > -1) return null;
            var jsonResult = JsonConvert.DeserializeObject<ProgressFlow>(result);
            return jsonResult;
        }

        public static TransProgress GetTransProgress(string id)
        {
            var jsonValue = new TransProgress();
            try
            {
                // Uses a GET request with the project id in the query string rather than a JSON
                // body.
                var result = HttpApi.getWebRequest(string.Format("{0}UpLoadFile?projectId={1}", _url, id));
                // Cuts from the first '{' through the first '}' and strips backslashes, so a reply
                // carrying the object as an escaped JSON string inside other text becomes plain
                // JSON before it is parsed.
                var index1 = result.IndexOf('{');
                var length = result.IndexOf('}') - index1 + 1;
                var jsonStr = result.Substring(index1, length).Replace("\\", "");
                jsonValue = JsonConvert.DeserializeObject<TransProgress>(jsonStr);
                return jsonValue;
            }
            catch
            {
                // Any failure, such as a null reply, a missing brace giving a negative length, or
                // bad JSON, yields an empty TransProgress instead of null.
                return new TransProgress();
            }
        }
        /// <summary>
        /// 上传文件
        /// </summary>
        public static string UploadFile(ParasUploadFile upFileInfo)
        {
            var jsonValue = new JObject();
            jsonValue.Add("Passport", upFileInfo.Passport);
            jsonValue.Add("FileName", upFileInfo.FileName);
            jsonValue.Add("Data", upFileInfo.Data);
            var result = HttpApi.postWebRequest(newAPiUrl + "File/UploadFile", jsonValue.ToString());
            if (result.IndexOf(HttpApi.NetErrorDiscription) >= 0) return string.Empty;
            var jsonResult = JsonConvert.DeserializeObject<TB_File>(result);
            // The server's file Id is returned only when ErrorResult is empty; callers get an
            // empty string for any failure.
            if (jsonResult != null && string.IsNullOrEmpty(jsonResult.ErrorResult)) return jsonResult.Id;
            else return string.Empty;
        }
        /// <summary>
        /// 上传文件
        /// </summary>
        public static string UploadFile(CYVATEC.DrabeNor.Model.FileBase upFileInfo)
        {
            var jsonValue = new JObject();
            jsonValue.Add("FileName", upFileInfo.Name);
            // Unlike the other overload, no Passport is sent; the byte array goes in as Data,
            // which Newtonsoft writes as a base64 string.
            jsonValue.Add("Data", upFileInfo.Bytes);
            var result = HttpApi.postWebRequest(newAPiUrl + "File/UploadFile", jsonValue.ToString());
            if (result.IndexOf(HttpApi.NetErrorDiscription) >= 0) return string.Empty;
            var jsonResult = JsonConvert.DeserializeObject<TB_File>(result);
            if (jsonResult != null && string.IsNullOrEmpty(jsonResult.ErrorResult)) return jsonResult.Id;
            else return string.Empty;
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        public static string PostTransFiles(ParmsModel model)
        {
            // Stamps the current account and company key onto the caller's model object itself
            // before the whole model is serialized.
            model.Project.Account = _account.Account;
            model.Project.CompanyKey = _account.Companykey;
            var result = HttpApi.postWebRequest(_url + "UpLoadFile", JsonConvert.SerializeObject(model));
            if (result.IndexOf(HttpApi.NetErrorDiscription) >= 0) return string.Empty;
            var jsonResult = JsonConvert.DeserializeObject<TransReport>(result);
            // Returns the report's id, or an empty string when the reply deserializes to null.
            return jsonResult == null ? string.Empty : jsonResult.id;
        }
        #region module
        /// <summary>
        /// 删除记忆库
        /// </summary>
        /// <param name="id">记忆库ID</param>
        public static bool DeleteMemory(string id, ref string serviceCode)
        {
            var jsonValue = new JObject { { "MemoryId", id } };

            var result = HttpApi.postWebRequest(newAPiUrl + "Memory/RemoveDoc", jsonValue.ToString());
            // An empty reply or the literal text "null" counts as failure and leaves serviceCode
            // as the caller passed it.
            if (string.IsNullOrEmpty(result) || result.Equals("null")) return false;
            try
            {
                var jsonResult = JsonConvert.DeserializeObject<BaseResult>(result);
                // Both a zero and a missing ServiceCode count as success.
                if (jsonResult != null && (jsonResult.ServiceCode == 0 || jsonResult.ServiceCode == null))
                {
                    var ddd = new List<string>() { id };
                    // The local table is named per account, so account "abc" maps to table
                    // "abc_Memory"; the memory's row is removed by Id.
                    DeleteInfo(_account.Account + "_Memory", ddd);
                    return true;
                }
                // On a non-zero code the code's text is handed back through the ref parameter.
                serviceCode = jsonResult.ServiceCode.ToString();
                return false;
            }
            catch (Exception)
            {
                // A parse failure clears serviceCode so the caller sees no stale code.
                serviceCode = string.Empty;
                return false;
            }
        }
        /// <summary>
        /// 删除本地数据
        /// </summary>
        static void DeleteInfo(string tableName, List<string> ids)
        {
            // All deletes run in one transaction; any error rolls every delete back and is
            // swallowed, so DeleteMemory still returns true.
            var trans = _conn.BeginTransaction();
            try
            {
                using (var cmd = new SQLiteCommand(_conn))
                {
                    foreach (var id in ids)
                    {
                        // Only the table name is formatted into the SQL; the id is bound as a
                        // parameter, and clearing parameters each pass keeps a single @Id.
                        cmd.CommandText = string.Format("Delete from {0} where Id = @Id", tableName);
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Id", id);
                        cmd.ExecuteNonQuery();
                    }
                }
                trans.Commit();
            }
            catch
            {
                trans.Rollback();
            }
        }
        /// <summary>
        /// 删除本地语料
        /// </summary>
        static void DeleteLocalCorpus(string memoryId)
        {
            // Removes every corpus row tied to the memory from the account's "_Corpus" table in
            // one statement, without a transaction.
            using (var cmd = new SQLiteCommand(_conn))
            {
                cmd.CommandText = string.Format("Delete from {0} where MemoryId = @MemoryId", _account.Account + "_Corpus");
                cmd.Parameters.AddWithValue("@MemoryId", memoryId);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 修改记忆库
        /// </summary>
        /// <param name="id">记忆库ID</param>
        /// <param name="memoryName">新的记忆库名称</param>
        public static bool UpdateMemory(string id, string memoryName, string domain, ref string serviceCode)
        {
            // The company key travels with the new name and domain so the server can match the
            // memory to the company.
            var jsonValue = new JObject { { "MemoryId", id }, { "MeName", memoryName }, { "Domain", domain }, { "CompanyKey", _account.Companykey } };
            var result = HttpApi.postWebRequest(newAPiUrl + "Memory/Update", jsonValue.ToString());
            if (string.IsNullOrEmpty(result) || result.Equals("null")) return false;
            try
            {
                var jsonResult = JsonConvert.DeserializeObject<BaseResult>(result);
                if (jsonResult != null && (jsonResult.ServiceCode == 0 || jsonResult.ServiceCode == null))
                {
                    return true;
                }
                serviceCode = jsonResult.ServiceCode.ToString();
                return false;
            }
            catch (Exception)
            {
                // Unlike DeleteMemory, a parse failure here leaves serviceCode unchanged.
                return false;
            }
        }
        #endregion
    }

}
