/*
 * Sends account and translation-corpus data to a web API as JSON and folds text into a 64-bit
 * hash. The account methods post one request each and turn the reply's ServiceCode into a result.
 * The corpus methods take rows of texts keyed by language number, pair every two languages, and
 * post the row texts for each pair in batches of up to 100. They read the shared `_account`,
 * `newAPiUrl` and `_languangList` fields, so those must be set before the calls. `CreateCorpus`
 * runs its work on a started task, while `CreateCorpusWithoutTask` blocks until every batch is
 * posted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Data.SQLite;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    internal partial class SpellAPIAndSqlMethods
    {
        #region Account Methods
        /// <summary>
        /// Returns true only when the service answers with ServiceCode "0". A reply containing the
        /// network error text gives false with `errorCode` left as it was. Any other code is copied
        /// into `errorCode` before returning false.
        /// </summary>
        public static bool UpdateAccountInfo(Model.AccountInfo accountInfo, ref string errorCode)
        {
            JObject jobj = new JObject();
            jobj.Add("LoginName", accountInfo.Account);
            jobj.Add("Sex", accountInfo.Sex);
            jobj.Add("Birthday", accountInfo.BirthDate);
             string result = SendPostRequest(string.Format("{0}User/UpdateAccountInfo", newAPiUrl), jobj.ToString());
             if (result.IndexOf(HttpApi.NetErrorDiscription) > -1)
                 return false;
             else if (result != null)
             {
                 // The reply must be JSON with a ServiceCode member, or parsing or member access
                 // throws.
                 dynamic resultObj = JObject.Parse(result);
                 if (resultObj.ServiceCode.ToString() == "0")
                     return true;
                 else
                 {
                     errorCode = resultObj.ServiceCode.ToString();
                     return false;
                 }
             }
             else
                 return false;
        }

        /// <summary>
        /// Returns "success" for ServiceCode "0", the network error text when the request fails, or
        /// the service's code as a string otherwise. Callers compare the string to tell these
        /// apart.
        /// </summary>
        public static string ChangePassword(string oldPwd,string newPwd)
        {
            JObject jobj = new JObject();
            jobj.Add("Account",_account.Account);
            jobj.Add("OldPassword",oldPwd);
            jobj.Add("NewPassword",newPwd);
            // The key keeps its trailing space exactly as written, so it is sent to the server
            // with that space.
            jobj.Add("Passport ", _account.Passport);

            string result = SendPostRequest(string.Format("{0}User/UpdatePasswordOnLogin",newAPiUrl),jobj.ToString());
            if (result.IndexOf(HttpApi.NetErrorDiscription) > -1)
                return HttpApi.NetErrorDiscription;
            else if (result != null)
            {
                dynamic resultObj = JObject.Parse(result);
                if (resultObj.ServiceCode.ToString() == "0")
                {
                    return "success";
                }
                else
                    return resultObj.ServiceCode.ToString();

            }
            else
                return "";
        }
        #endregion

        #region Sql helper Methods
        /// <summary>
        /// Returns at once after starting a background task. The caller gets no handle to wait on
        /// or to observe its exceptions. The work matches `CreateCorpusWithoutTask`.
        /// </summary>
        public static void CreateCorpus(List<Dictionary<int, string>> listDic, Model.TbMemory memory)
        {
            Task job = new Task(() =>
                            {

                                // The first row's keys, sorted, are the language numbers used for
                                // every row. Each row must hold all of them, or the dictionary
                                // lookup throws.
                                var temp = listDic[0].Select(item => item.Key).ToList();
                                temp = temp.OrderBy(o => o).ToList();

                                var temp2 = temp.ToList();
                                foreach (int srcLan in temp)
                                {

                                    // Dropping the current source before the inner loop means each
                                    // target is a later language, so each unordered pair is sent
                                    // once. For keys {3,1,2} the pairs are (1,2), (1,3) and (2,3).
                                    temp2.Remove(srcLan);


                                    foreach (int tgtLan in temp2)
                                    {
                                        JArray jArray = new JArray();
                                        JObject jobj = new JObject();
                                        foreach (Dictionary<int, string> target in listDic)
                                        {
                                            #region 設定語料參數

                                            string srcText = target[srcLan];
                                            string tgtText = target[tgtLan];

                                            JObject jobj_inside = new JObject();

                                            jobj_inside.Add("Domain", memory.Domain);
                                            jobj_inside.Add("Account", _account.Account);
                                            jobj_inside.Add("CompanyKey", _account.Companykey);
                                            jobj_inside.Add("MemoryId", memory.Id.ToString());
                                            jobj_inside.Add("SrcText", StringChange(srcText));
                                            jobj_inside.Add("TgtText", StringChange(tgtText));
                                            // These counts are the character lengths of the raw
                                            // texts, taken before `StringChange` is applied.
                                            jobj_inside.Add("SrcTokNum", srcText.Length);
                                            jobj_inside.Add("TgtTokNum", tgtText.Length);
                                            jobj_inside.Add("IsActive", true);

                                            #endregion
                                            JObject jo_temp = jobj_inside;
                                            jArray.Add(jo_temp);

                                            // Every 100 entries are posted as one request. After
                                            // the post, the array and envelope start fresh for the
                                            // next batch.
                                            if (jArray.Count >= 100)
                                            {
                                                jobj.Add("MemoryCopus", jArray);
                                                // Each language number must exist in
                                                // `_languangList`, because `FirstOrDefault` would
                                                // return null here.
                                                jobj.Add("SrcLangCode", _languangList.Where(o => o.No == srcLan).FirstOrDefault().Code);
                                                jobj.Add("TgtLangCode", _languangList.Where(o => o.No == tgtLan).FirstOrDefault().Code);
                                                JObject result = JObject.Parse(HttpApi.postWebRequest(newAPiUrl + "Memory/SaveCorpora", jobj.ToString()));
                                                jArray = new JArray();
                                                jobj = new JObject();
                                            }
                                        }

                                        // Posts whatever is left after the last full batch. With
                                        // 250 rows, this sends 50 entries after two posts of 100.
                                        // With exactly 200 rows, the request carries an empty
                                        // array.
                                        jobj.Add("MemoryCopus", jArray);
                                        jobj.Add("SrcLangCode", _languangList.Where(o => o.No == srcLan).FirstOrDefault().Code);
                                        jobj.Add("TgtLangCode", _languangList.Where(o => o.No == tgtLan).FirstOrDefault().Code);
                                        JObject rrresult = JObject.Parse(HttpApi.postWebRequest(newAPiUrl + "Memory/SaveCorpora", jobj.ToString()));
                                    }
                                }
                            });
            job.Start();
        }

        /// <summary>
        /// Runs on the calling thread and returns only after every pair's batches have been posted.
        /// Row and language rules match `CreateCorpus`.
        /// </summary>
        public static void CreateCorpusWithoutTask(List<Dictionary<int, string>> listDic, Model.TbMemory memory)
        {


            var temp = listDic[0].Select(item => item.Key).ToList();
            temp = temp.OrderBy(o => o).ToList();

            var temp2 = temp.ToList();
            foreach (int srcLan in temp)
            {

                temp2.Remove(srcLan);


                foreach (int tgtLan in temp2)
                {
                    #region 定義jobject,jarray
                    JArray jArray = new JArray();
                    JObject jobj = new JObject();
                    #endregion

                    #region 產生jarray及jobject
                    foreach (Dictionary<int, string> target in listDic)
                    {
                        #region 設定語料參數

                        string srcText = target[srcLan];
                        string tgtText = target[tgtLan];

                        JObject jobj_inside = new JObject();

                        jobj_inside.Add("Domain", memory.Domain);
                        jobj_inside.Add("Account", _account.Account);
                        jobj_inside.Add("CompanyKey", _account.Companykey);
                        jobj_inside.Add("MemoryId", memory.Id.ToString());
                        jobj_inside.Add("SrcText", StringChange(srcText));
                        jobj_inside.Add("TgtText", StringChange(tgtText));
                        jobj_inside.Add("SrcTokNum", srcText.Length);
                        jobj_inside.Add("TgtTokNum", tgtText.Length);
                        jobj_inside.Add("IsActive", true);

                        #endregion

                        JObject jo_temp = jobj_inside;
                        jArray.Add(jo_temp);

                        // The batch size of 100 matches `CreateCorpus`, so both methods split the
                        // rows the same way.
                        if (jArray.Count >= 100)
                        {
                            jobj.Add("MemoryCopus", jArray);
                            jobj.Add("SrcLangCode", _languangList.Where(o => o.No == srcLan).FirstOrDefault().Code);
                            jobj.Add("TgtLangCode", _languangList.Where(o => o.No == tgtLan).FirstOrDefault().Code);
                            JObject result = JObject.Parse(HttpApi.postWebRequest(newAPiUrl + "Memory/SaveCorpora", jobj.ToString()));
                            jArray = new JArray();
                            jobj = new JObject();
                        }
                    }
                    #endregion

                    #region 將jobject送入記憶庫
                    jobj.Add("MemoryCopus", jArray);
                    jobj.Add("SrcLangCode", _languangList.Where(o => o.No == srcLan).FirstOrDefault().Code);
                    jobj.Add("TgtLangCode", _languangList.Where(o => o.No == tgtLan).FirstOrDefault().Code);

                    // The parsed reply is not inspected. A non-JSON response still throws here and
                    // stops the remaining pairs.
                    JObject result1 = JObject.Parse(HttpApi.postWebRequest(newAPiUrl + "Memory/SaveCorpora", jobj.ToString()));

                    #endregion
                }

            }
        }


        /// <summary>
        /// Returns 0 for null or empty text. Otherwise it hashes the UTF-16 bytes with SHA-256 and
        /// XORs three 8-byte slices of the digest. The same text always gives the same value, but
        /// different texts can collide.
        /// </summary>
        public static long GetInt64HashCode(string strText)
        {
            Int64 hashCode = 0;
            if (!string.IsNullOrEmpty(strText))
            {
                //Unicode Encode Covering all characterset
                byte[] byteContents = Encoding.Unicode.GetBytes(strText);
                SHA256 hash = new SHA256Managed();
                byte[] hashText = hash.ComputeHash(byteContents);
                // The slices start at byte offsets 0, 8 and 24 of the 32-byte digest and are read
                // in the platform's byte order.
                Int64 hashCodeStart = BitConverter.ToInt64(hashText, 0);
                Int64 hashCodeMedium = BitConverter.ToInt64(hashText, 8);
                Int64 hashCodeEnd = BitConverter.ToInt64(hashText, 24);
                hashCode = hashCodeStart ^ hashCodeMedium ^ hashCodeEnd;
            }
            return (hashCode);
        }
        #endregion
    }
}
