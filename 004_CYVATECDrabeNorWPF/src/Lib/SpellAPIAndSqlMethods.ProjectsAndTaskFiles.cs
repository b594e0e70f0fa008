/*
 * Wraps calls to the web API at newAPiUrl for three jobs: verifying files, creating translation
 * projects and listing a project's task files. CreateFileVerify fetches the parameter template for
 * a named flow, fills it in and starts the flow. It then polls the flow's progress once a second
 * and finally reads the flow's results. CreateProject builds a project model from the shared
 * account, language list and default memory, posts it, and then passes the reply to
 * CreateTranslateRestore. The three project-file lookups send the same FindProjectTaskF request
 * and differ only in how they handle ServiceCode and a missing file list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;
using System.Web;
using Newtonsoft.Json.Linq;
using CYVATEC.DrabeNor.WPF.Model;
using Newtonsoft.Json.Converters;
using CYVATEC.DrabeNor.WPF.ViewModel;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    partial class SpellAPIAndSqlMethods
    {


        /// <summary>
        /// Returns an empty list if the parameter template cannot be fetched, if the flow reports
        /// an error, or if any step inside the try block throws.
        /// </summary>
        public static List<VerificationOut> CreateFileVerify(List<string> fileList, string srcLanCode)
        {
            List<VerificationOut> result = new List<VerificationOut>();

            var parameter = GetFlowParameterByFlowName("FileVerify");
            if (parameter == null) return result;

            // The template must contain both keys. Find returns null for a missing key, so the
            // assignment throws, and it does so before the try block.
            parameter.Find(x => x.Key == "verity_src_lang").Value = srcLanCode;
            // Files are sent as one comma-joined string, so ["a.docx","b.docx"] becomes
            // "a.docx,b.docx".
            parameter.Find(x => x.Key == "verity_files").Value = string.Join(",", fileList.ToArray());

            var json = new JObject();
            json["FlowName"] = "FileVerify";
            // Each call starts a new flow with a fresh GUID as its BusinessId.
            json["BusinessId"] = Guid.NewGuid().ToString();
            json["Tasks"] = new JArray();
            json["Parameters"] = new JObject();
            json["Parameters"]["ParameterList"] = JArray.FromObject(parameter);

            try
            {
                var resultData = HttpApi.postWebRequest(newAPiUrl + "Flow/CreateFlowComprehensive", json.ToString());
                if (string.IsNullOrEmpty(resultData) || resultData.Equals("null")) return result;
                var baseResult = JsonConvert.DeserializeObject<BaseResult>(resultData);
                ProgressFlow p;
                // The loop exits only when Rate reaches 100 or an error string appears. When p is
                // null, continue jumps to the while test, which stays true, so polling goes on
                // after a one-second wait.
                do
                {
                    p = GetFlowProgress(baseResult.Result);
                    if (p == null)
                    {
                        Thread.Sleep(1000);
                        continue;
                    }
                    if (!string.IsNullOrEmpty(p.Error))
                    {
                        ViewModelGlobal.WriteLog(string.Format("CreateFileVerify Error:{0}", p.Error));
                        return result;
                    }
                    // The wait runs after every non-error poll, including the one that first
                    // reports 100, so each call takes at least one second of polling.
                    Thread.Sleep(1000);
                } while (p == null || p.Rate < 100);

                // Results are requested with the flow Id that CreateFlowComprehensive returned in
                // baseResult.Result.
                var jsonResult = new JObject();
                jsonResult.Add("Id", baseResult.Result);
                var dataResult = HttpApi.postWebRequest(newAPiUrl + "Flow/getflowresults", jsonResult.ToString());
                dynamic output = JObject.Parse(dataResult);
                // The verification output is read from the CYVATECQueue_VerifyQueue entry of
                // FlowResults. A response without that entry throws, and the catch below turns
                // that into an empty result.
                dynamic taskRes = JObject.Parse(output.FlowResults.CYVATECQueue_VerifyQueue.ToString());

                var verificationOut = JsonConvert.DeserializeObject<List<VerificationOut>>(taskRes.VerificationOuts.ToString());
                result = verificationOut;
            }
            catch (Exception ex)
            {
                ViewModelGlobal.WriteLog(string.Format("CreateFileVerify Error:{0},{1}", ex.Message, ex.StackTrace));
            }

            return result;
        }

        /// <summary>
        /// Returns null when the reply is empty or the literal text "null". Otherwise it returns
        /// the parameterList inside the ParameterList wrapper.
        /// </summary>
        private static List<ParameterInfo> GetFlowParameterByFlowName(string name)
        {
            var root = new JObject();
            root.Add("FlowName", name);
            var resultData = HttpApi.postWebRequest(newAPiUrl + "Flow/GetFlowParameterByFlowName", root.ToString());
            if (string.IsNullOrEmpty(resultData) || resultData.Equals("null"))
            {
                return null;
            }

            return JsonConvert.DeserializeObject<ParameterList>(resultData).parameterList;
        }

        /// <summary>
        /// 创建翻译项目
        /// </summary>
        public static Result_ProjectInfo CreateProject(string projectName, string srcLangCode, string tgtLangCode, List<string> fileIdList, List<string> sendMails, bool isSendEmail, int RestoreMode, out string fId, ref string serviceCode)
        {
            var result = new Result_ProjectInfo();

            var mails = new List<string>();

            if (sendMails != null)
            {
                foreach (var row in sendMails)
                {
                    if (row.Equals(_account.Email))
                        mails.Add(row + "@M");
                    else
                        mails.Add(row);
                }
            }

            // Both language codes must exist in _languangList. Find returns null for an unknown
            // code, and reading .No then throws.
            int srcLangId = _languangList.Find(o => o.Code.Equals(srcLangCode)).No;
            var tgtLangIds = new List<int>() { _languangList.Find(o => o.Code.Equals(tgtLangCode)).No };

            //创建项目
            var pm = new AddProjectModel();
            pm.Project = new TB_Project();
            pm.FileList = fileIdList;
            pm.SrcLanguage = srcLangId;
            pm.TgtLanguage = tgtLangIds;
            pm.MemoryId = new List<string>() { _defaultMemory.Id };
            pm.Project.Account = _account.Account;
            // The parent company key takes precedence whenever it is non-empty.
            pm.Project.CompanyKey = string.IsNullOrEmpty(_account.ParentCompanyKey) ? _account.Companykey : _account.ParentCompanyKey;
            pm.Project.CreateIP = _account.LoginIP;
            pm.Project.Domain = 100340000100000;
            pm.Project.IsPublic = true;
            pm.Project.MinMatchRate = 75;
            pm.Project.PName = projectName;
            pm.Project.ProjectNum = "0001";
            pm.Project.ProjectType = (int)ProjectTypeEnum.WebProject;
            pm.Project.RestoreMode = RestoreMode;
            // RestoreMode is set on both the project and the request model.
            pm.RestoreMode = RestoreMode;
            if (isSendEmail)
                pm.Mails = mails;
            else
                pm.Mails = new List<string>();

            var JO = JObject.FromObject(pm);
            // Trim removes any surrounding double quotes from the reply before it is checked and
            // parsed.
            var projectData = HttpApi.postWebRequest(newAPiUrl + "Project/AddProject", JO.ToString()).Trim('"');

            // fId is set before the first return so that every exit path has assigned the out
            // parameter.
            fId = string.Empty;

            // On a network error the method returns a default Result_ProjectInfo and leaves
            // serviceCode unchanged.
            if (projectData.IndexOf(HttpApi.NetErrorDiscription) > -1)
            {
                return result;
            }

            result = JsonConvert.DeserializeObject<Result_ProjectInfo>(projectData);
            serviceCode = result.ServiceCode.ToString();


            // The restore step receives both the server reply and the request model. fId becomes
            // its Result only when that value is a string, because the as cast yields null for any
            // other type.
            var baseResult = CreateTranslateRestore(result, pm);

            if (baseResult == null) return result;

            if (baseResult.Result != null)
                fId = baseResult.Result as string;
            return result;
        }

        /// <summary>
        /// 获取项目文件
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="errorCode"></param>
        /// <returns></returns>
        public static List_SearchTaskF GetFileInfoByProject(string pId, ref string errorCode)
        {
            // Returns null in three cases: the reply is empty, "null" or contains the
            // network-error text; ServiceCode is not "0"; or TaskFileL is missing. errorCode is
            // written only when ServiceCode is not "0".
            Dictionary<string, object> dicString = new Dictionary<string, object>();
            dicString["PId"] = pId;
            var getPByIDJson = HttpApi.postWebRequest(string.Format("{0}Project/FindProjectTaskF", newAPiUrl), JsonConvert.SerializeObject(dicString));
            if (string.IsNullOrEmpty(getPByIDJson) || getPByIDJson == "null" || getPByIDJson.IndexOf(HttpApi.NetErrorDiscription) > -1)
                return null;
            var jo = JObject.Parse(getPByIDJson);
            if (!jo["ServiceCode"].ToString().Equals("0"))
            {
                errorCode = jo["ServiceCode"].ToString();
                return null;
            }
            else
            {
                var fData = JsonConvert.DeserializeObject<List_SearchTaskF>(getPByIDJson);
                if (fData != null && fData.TaskFileL != null)
                {
                    return fData;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        ///  根据项目ID获取项目下的文件
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static List_SearchTaskF GetAllFilesByProjectId(string id, ref string errorCode)
        {
            // Sends the same request as GetFileInfoByProject, but returns the parsed object even
            // when its TaskFileL is null, so callers must check that field themselves.
            Dictionary<string, object> dicString = new Dictionary<string, object>();
            dicString["PId"] = id;
            var getPByIDJson = HttpApi.postWebRequest(string.Format("{0}Project/FindProjectTaskF", newAPiUrl), JsonConvert.SerializeObject(dicString));
            if (string.IsNullOrEmpty(getPByIDJson) || getPByIDJson == "null" || getPByIDJson.IndexOf(HttpApi.NetErrorDiscription) > -1)
                return null;
            var jo = JObject.Parse(getPByIDJson);
            if (!jo["ServiceCode"].ToString().Equals("0"))
            {
                errorCode = jo["ServiceCode"].ToString();
                return null;
            }

            else
            {
                return JsonConvert.DeserializeObject<List_SearchTaskF>(getPByIDJson);
            }
        }

        /// <summary>
        /// Never returns null. Any failed or empty reply gives an empty list, and ServiceCode is
        /// not checked.
        /// </summary>
        public static List<TB_Task> GetFilesByProjectId(string id)
        {
            List<CYVATEC.DrabeNor.WPF.Model.TB_Task> items = new List<TB_Task>();
            Dictionary<string, object> dicString = new Dictionary<string, object>();
            dicString["PId"] = id;
            var getPByIDJson = HttpApi.postWebRequest(string.Format("{0}Project/FindProjectTaskF", newAPiUrl), JsonConvert.SerializeObject(dicString));
            if (!string.IsNullOrEmpty(getPByIDJson) && getPByIDJson != "null" && getPByIDJson.IndexOf(HttpApi.NetErrorDiscription) < 0)
            {
                var fData = JsonConvert.DeserializeObject<List_SearchTaskF>(getPByIDJson);
                if (fData != null && fData.TaskFileL != null)
                {
                    foreach (var f in fData.TaskFileL)
                    {
                        // Only each entry's TaskInfo is kept, in the order the server listed the
                        // files.
                        items.Add(f.TaskInfo);
                    }
                }
            }
            return items;
        }
    }
}
