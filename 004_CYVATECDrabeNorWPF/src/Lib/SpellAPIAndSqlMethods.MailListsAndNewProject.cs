/*
 * Sends mail-list and project-creation requests to a web service as JSON POST bodies and turns
 * each reply into a success flag or a result object. The mail-list methods post the current
 * account together with either a list of addresses or a send flag to routes under _webServiceUrl.
 * A reply containing HttpApi.NetErrorDiscription counts as failure, and otherwise success means
 * the parsed reply's Code is "1". CreateNewProject instead posts a project model to a route under
 * newAPiUrl, then makes one follow-up call chosen by onlyConvert. All methods read shared static
 * state such as _account.
 */
using System;
using System.Collections.Generic;

using System.Security.Cryptography;
using CYVATEC.DrabeNor.WPF.Model;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;


namespace CYVATEC.DrabeNor.WPF.Lib
{
    partial class SpellAPIAndSqlMethods
    {

        /// <summary>
        /// Builds the same account-and-emails body as RequestProcress but posts it to the create
        /// route through HttpApi directly.
        /// </summary>
        public static Boolean CreateEmailInfoNew(List<string> mails)
        {
            JArray jmails = new JArray();
            foreach (string item in mails)
            {
                jmails.Add(item);
            }
            JObject json = new JObject();
            json.Add("account", _account.Account);
            json.Add("emails", jmails);

            string json2 = HttpApi.postWebRequest(_webServiceUrl + "spellemail/spellemailcreate", JsonConvert.SerializeObject(json));
            if (json2.IndexOf(HttpApi.NetErrorDiscription) > -1)
                return false;
            if (json2 != null)
            {
                // Code is read dynamically and compared as text, so both a numeric 1 and a string
                // "1" give true.
                dynamic jsonObj = JObject.Parse(json2);
                if (jsonObj.Code.ToString() == "1")
                    return true;
                else
                    return false;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Posts the account with an issend flag instead of an address list; the same success rule
        /// applies.
        /// </summary>
        public static Boolean UpdateIsSendEmail(Boolean isSendEmail)
        {
            JObject json = new JObject();
            json.Add("account", _account.Account);
            json.Add("issend", isSendEmail);

            string json2 = HttpApi.postWebRequest(_webServiceUrl + "spellemail/SpellEmailUpdateSend", JsonConvert.SerializeObject(json));
            if (json2.IndexOf(HttpApi.NetErrorDiscription) > -1)
                return false;
            if (json2 != null)
            {
                dynamic jsonObj = JObject.Parse(json2);
                if (jsonObj.Code.ToString() == "1")
                    return true;
                else
                    return false;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// These four wrappers differ only in route; body building and reply checking are done by
        /// RequestProcress.
        /// </summary>
        public static Boolean AppendEmailNew(List<string> mails)
        {
            return RequestProcress(mails, _webServiceUrl + "spellemail/spellemailappend");
        }
        public static Boolean RemoveEmailNew(List<string> mails)
        {
            return RequestProcress(mails, _webServiceUrl + "spellemail/spellemailremove");
        }
        public static Boolean AddendEmailSendNew(List<string> mails)
        {
            return RequestProcress(mails, _webServiceUrl + "spellemail/spellemailsendappend");
        }
        public static Boolean RemoveSendEmailNew(List<string> mails)
        {
            return RequestProcress(mails, _webServiceUrl + "spellemail/spellemailsendremove");
        }


        /// <summary>
        /// Wraps the addresses in a JArray under "emails" next to the account and posts the body to
        /// url, returning true only for a reply Code of "1".
        /// </summary>
        private static Boolean RequestProcress(List<string> mails, string url)
        {
            JArray jmails = new JArray();
            foreach (string item in mails)
            {
                jmails.Add(item);
            }
            JObject json = new JObject();
            json.Add("account", _account.Account);
            json.Add("emails", jmails);

            string json2 = SpellAPIAndSqlMethods.SendPostRequest(url, JsonConvert.SerializeObject(json));
            if (json2.IndexOf(HttpApi.NetErrorDiscription) > -1)
                return false;
            if (json2 != null)
            {
                dynamic jsonObj = JObject.Parse(json2);
                if (jsonObj.Code.ToString() == "1")
                    return true;
                else
                    return false;
            }
            else
            {
                return false;
            }
        }

        private static string SendPostRequest(string url, string paramJson)
        {
            return HttpApi.postWebRequest(url, paramJson);
        }

        private static string SendGetRequest(string url)
        {
            return HttpApi.getWebRequest(url);
        }

        public static Result_ProjectInfo CreateNewProject(string projectName, string srcLangCode, string tgtLangCode, List<string> fileIdList, List<string> sendMails, Boolean isSendEmail, Boolean onlyConvert, out string fId, int RestoreMode, ref string serviceCode, int PDF_OutputFormat = 3)
        {
            List<string> mails = new List<string>();
            if (sendMails != null && ViewModel.ViewModelGlobal._OptionInfo.TransTips)
            {
                foreach (string item in sendMails)
                {
                    if (item.Equals(_account.Email))
                        mails.Add(item + "@M");
                    else
                        mails.Add(item);
                }
            }
            // Set before any request so that fId has a value on every return path, including the
            // early failures.
            fId = string.Empty;
            // Language codes are mapped to their numeric No values through _languangList, and the
            // single target language is wrapped in a list.
            int srcId = _languangList.Find(o => o.Code.Equals(srcLangCode)).No;
            List<int> tgtIdes = new List<int>() { _languangList.Find(o => o.Code.Equals(tgtLangCode)).No };
            AddProjectModel model = new AddProjectModel();
            model.Project = new TB_Project();
            model.FileList = fileIdList;
            model.SrcLanguage = srcId;
            model.TgtLanguage = tgtIdes;
            model.MemoryId = new List<string>() { _defaultMemory.Id };
            model.Project.Account = _account.Account;
            model.Project.CompanyKey = string.IsNullOrEmpty(_account.ParentCompanyKey) ? _account.Companykey : _account.ParentCompanyKey;  //父公司key为空则赋子公司key
            model.Project.CreateIP = _account.LoginIP;//参考老项目
            model.Project.Domain = 100340000100000;//参考老项目
            model.Project.IsPublic = true;
            model.Project.MinMatchRate = 75;
            model.Project.PName = projectName;
            model.Project.ProjectNum = "0001";
            // The same flag later also decides whether CreateConvert or CreatePDFTranslateRestore
            // runs.
            if (onlyConvert)
                model.Project.ProjectType = ProjectType.PDFRestore;
            else
                model.Project.ProjectType = ProjectType.PDFTranslate;
            // RestoreMode is copied to both the project and the model.
            model.Project.RestoreMode = RestoreMode;
            model.RestoreMode = RestoreMode;
            //转换项目是否发送邮件
            if (isSendEmail)
                model.Mails = mails;
            else
                model.Mails = new List<string>();

            JObject json = JObject.FromObject(model);
            // Surrounding double quotes are trimmed from the reply before both the error check and
            // deserialization.
            var jsonStr = HttpApi.postWebRequest(newAPiUrl + "Project/AddProject", json.ToString()).Trim(new char[] { '"' });
            if (jsonStr.IndexOf(HttpApi.NetErrorDiscription) > -1)
            {
                // A network error returns an empty Result_ProjectInfo instead of null and leaves
                // serviceCode unchanged.
                return new Result_ProjectInfo();
            }
            Result_ProjectInfo result = JsonConvert.DeserializeObject<Result_ProjectInfo>(jsonStr);
            // serviceCode is written back to the caller as soon as the project reply is parsed.
            serviceCode = result.ServiceCode.ToString();
            if (onlyConvert)
            {
                // The follow-up receives the created project, the model and PDF_OutputFormat,
                // which defaults to 3. A null reply here returns an empty result even though the
                // project was already created.
                BaseResult text = CreateConvert(result, model, PDF_OutputFormat);
                if (text == null)
                {
                    return new Result_ProjectInfo();
                }
                // fId is taken from Result only when it is a string, because as string yields null
                // for any other type.
                if (text.Result != null)
                    fId = text.Result as string;
            }
            else//AI翻译
            {
                BaseResult text = CreatePDFTranslateRestore(result, model, PDF_OutputFormat);

                if (text == null)
                {
                    return new Result_ProjectInfo();
                }
                if (text.Result != null)
                    fId = text.Result as string;
            }
            // The returned value is the AddProject result, not the follow-up reply.
            return result;
        }

    }
}
