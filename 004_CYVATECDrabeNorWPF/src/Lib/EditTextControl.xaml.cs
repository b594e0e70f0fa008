/*
 * Sends translation-fragment edits to a remote API and writes rows to a local SQLite database. The
 * two public methods look up language codes in _languangList by number, build a JSON body, post it
 * to newAPiUrl plus an endpoint path through HttpApi.postWebRequest, and read the reply as a
 * BaseResult. The private helpers run UPDATE and REPLACE INTO statements on the shared _conn,
 * which must already be open.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.WPF.ViewModel;

namespace CYVATEC.DrabeNor.WPF.Lib
{
  internal partial class SpellAPIAndSqlMethods
  {

    public static string UpdateFileFragment(
      string id,
      string tgtText,
      string srcText,
      int srclangNo,
      int tgtlangNo,
      string companykey,
      string memoryId,
      long domain,
      ref string serviceCode)
    {
      // srclangNo and tgtlangNo must each match a No in _languangList, because a missing match
      // makes FirstOrDefault return null and reading Code then throws.
      string code = SpellAPIAndSqlMethods._languangList.Where<TB_Language>((Func<TB_Language, bool>) (p => p.No == srclangNo)).FirstOrDefault<TB_Language>().Code;
      string code2 = SpellAPIAndSqlMethods._languangList.Where<TB_Language>((Func<TB_Language, bool>) (p => p.No == tgtlangNo)).FirstOrDefault<TB_Language>().Code;
      JObject jobject = new JObject();
      jobject.Add("id", (JToken) id);
      jobject.Add("srcText", (JToken) SpellAPIAndSqlMethods.StringChange(srcText));
      jobject.Add("srcLangCode", (JToken) code);
      jobject.Add("srcLangNo", (JToken) srclangNo);
      jobject.Add("tgtText", (JToken) SpellAPIAndSqlMethods.StringChange(tgtText));
      jobject.Add("tgtLangCode", (JToken) code2);
      jobject.Add("tgtLangNo", (JToken) tgtlangNo);
      jobject.Add("account", (JToken) SpellAPIAndSqlMethods._account.Account);
      jobject.Add("companyKey", (JToken) companykey);
      jobject.Add("memoryId", (JToken) memoryId);
      jobject.Add("domain", (JToken) domain);
      JObject data = jobject;
      string s = HttpApi.postWebRequest(SpellAPIAndSqlMethods.newAPiUrl + "FileFragment/TransUpdate", data.ToString());
      // An empty reply or the literal text "null" returns "fail" and leaves serviceCode as it was.
      if (string.IsNullOrEmpty(s) || s.Equals("null"))
        return "fail";
      try
      {
        BaseResult baseResult = JsonConvert.DeserializeObject<BaseResult>(s);
        // A ServiceCode of 0 or null counts as success, and the server's Result string is passed
        // back to the caller.
        if (baseResult != null && (baseResult.ServiceCode == 0 || baseResult.ServiceCode == null))
          return baseResult.Result;
        // For any other code, its text is handed back through the ref parameter and the method
        // falls through to "fail".
        serviceCode = baseResult.ServiceCode.ToString();
      }
      catch
      {
      }
      return "fail";
    }

    public static BaseResult FileFragmentReplaceAll(
      string tId,
      string searchWord,
      string replaceWord,
      int srclangNo,
      int tgtlangNo,
      string companykey,
      string memoryId,
      long domain)
    {
      string code = SpellAPIAndSqlMethods._languangList.Where<TB_Language>((Func<TB_Language, bool>) (p => p.No == srclangNo)).FirstOrDefault<TB_Language>().Code;
      string code2 = SpellAPIAndSqlMethods._languangList.Where<TB_Language>((Func<TB_Language, bool>) (p => p.No == tgtlangNo)).FirstOrDefault<TB_Language>().Code;
      JObject jobject = new JObject();
      jobject.Add("SearchWords", (JToken) searchWord);
      jobject.Add("ReplaceWords", (JToken) replaceWord);
      jobject.Add("tgtLangCode", (JToken) code2);
      jobject.Add("tgtLangNo", (JToken) tgtlangNo);
      jobject.Add("Tid", (JToken) tId);
      JObject data = jobject;
      // If deserialization throws, this empty BaseResult is what the caller receives.
      BaseResult baseResult1 = new BaseResult();
      string s = HttpApi.postWebRequest(SpellAPIAndSqlMethods.newAPiUrl + "FileFragment/ReplaceFragmentTgt", data.ToString());
      try
      {
        baseResult1 = JsonConvert.DeserializeObject<BaseResult>(s);
        // A nonzero code is only logged, and the parsed result is still returned, so callers must
        // check ServiceCode themselves.
        if (baseResult1.ServiceCode != 0)
          ViewModelGlobal.WriteLog("error - FileFragmentReplaceAll: ErrorCode:" + baseResult1.ServiceCode);
      }
      catch (Exception ex)
      {
        ViewModelGlobal.WriteLog("error - FileFragmentReplaceAll:" + ex.Message);
      }
      return baseResult1;
    }

    /// <summary>
    /// Builds the SET clause from dic in its enumeration order, numbering parameters from zero, and
    /// matches the row on the column named by Id.
    /// </summary>
    private static void UpdateInfo(
      string tableName,
      string id,
      Dictionary<string, string> dic,
      string Id = "Id")
    {
      string str1 = string.Empty;
      List<string> values = new List<string>();
      foreach (KeyValuePair<string, string> keyValuePair in dic)
      {
        if (!string.IsNullOrEmpty(str1))
          str1 += ",";
        // For example, {Name:"a", Note:null} gives " Name  = @p0, Note  = @p1" with values "a" and
        // "".
        str1 += string.Format(" {0}  = @p{1}", (object) keyValuePair.Key, (object) values.Count);
        values.Add(keyValuePair.Value ?? string.Empty);
      }
      using (SQLiteCommand cmd = new SQLiteCommand(SpellAPIAndSqlMethods._conn))
      {
        // Table and column names are pasted into the SQL text and only the values are parameters.
        // An empty dic leaves the SET clause empty, so the statement fails to run.
        cmd.CommandText = string.Format("Update {0} Set {1} Where {2} = @id", (object) tableName, (object) str1, (object) Id);
        for (int index = 0; index < values.Count; ++index)
          cmd.Parameters.AddWithValue("@p" + index, (object) values[index]);
        cmd.Parameters.AddWithValue("@id", (object) (id ?? string.Empty));
        cmd.ExecuteNonQuery();
      }
    }

    private static void ReplaceInfo(string tableName, string colomns, string values)
    {
      using (SQLiteCommand cmd = new SQLiteCommand(SpellAPIAndSqlMethods._conn))
      {
        // colomns and values are pasted in as raw SQL, so values must already be written as SQL
        // literals. REPLACE INTO removes a row that clashes on a unique key and then inserts the
        // new one.
        cmd.CommandText = string.Format("Replace Into {0} ({1}) Values ({2})", (object) tableName, (object) colomns, (object) values);
        cmd.ExecuteNonQuery();
      }
    }
  }
}
