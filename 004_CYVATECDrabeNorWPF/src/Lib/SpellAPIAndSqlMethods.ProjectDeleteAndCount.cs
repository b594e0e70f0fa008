/*
 * Deletes and counts projects through the remote service by posting a JSON-serialized parameter
 * dictionary under newAPiUrl and reading the reply as a Model.BaseResult, where ServiceCode 0
 * means success. The shared _account supplies the company key and account, so it must be set
 * before these calls. Failure shows as false or -1.
 */
using System;
using System.Collections.Generic;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    partial class SpellAPIAndSqlMethods
    {
        /// <summary>
        /// 根据ID,删除一个项目
        /// </summary>
        /// <param name="id"></param>
        /// <param name="serviceCode"></param>
        /// <returns></returns>
        public static bool DeleteProject(string id, ref string serviceCode)
        {
            // The company key comes from the shared _account and is sent together with the project
            // id.
            Dictionary<string, object> parametersObj = new Dictionary<string, object>();
            parametersObj["CompanyKey"] = _account.Companykey;
            parametersObj["PId"] = id;
            var josnString = HttpApi.postWebRequest(string.Format("{0}Project/RemoveProjectByParas", newAPiUrl),
                Newtonsoft.Json.JsonConvert.SerializeObject(parametersObj));

            // An empty reply or the literal text "null" counts as failure and leaves serviceCode
            // untouched, so the caller keeps the value it passed in.
            if (!string.IsNullOrEmpty(josnString) && josnString != "null")
            {
                var result = Newtonsoft.Json.JsonConvert.DeserializeObject<Model.BaseResult>(josnString);
                if (result != null && result.ServiceCode == 0)
                {
                    return true;
                }
                else if (result != null)
                {
                    // A non-zero code is passed back as text. For example, ServiceCode 5 sets
                    // serviceCode to "5" and the method returns false.
                    serviceCode = result.ServiceCode.ToString();
                }
            }
            return false;
        }

        /// <summary>
        /// 传入ID数组,批量删除项目
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="serviceCode"></param>
        /// <returns></returns>
        public static bool RemoveProjectList(string[] ids, ref string serviceCode)
        {
            Dictionary<string, object> parametersObj = new Dictionary<string, object>();
            // Unlike the single delete, this batch request carries only the id array and no
            // company key.
            parametersObj["Ids"] = ids;
            var josnString = HttpApi.postWebRequest(string.Format("{0}Project/RemoveProjectList", newAPiUrl),
                Newtonsoft.Json.JsonConvert.SerializeObject(parametersObj));

            if (!string.IsNullOrEmpty(josnString) && josnString != "null")
            {
                var result = Newtonsoft.Json.JsonConvert.DeserializeObject<Model.BaseResult>(josnString);
                if (result != null && result.ServiceCode == 0)
                {
                    return true;
                }
                else if (result != null)
                {
                    // As in DeleteProject, serviceCode is set only when a reply was parsed.
                    serviceCode = result.ServiceCode.ToString();
                }
            }
            return false;
        }

        /// <summary>
        /// 输入多个查询项目条件,返回项目数量
        /// </summary>
        /// <param name="searchInfo"></param>
        /// <returns></returns>
        public static int GetProjectCount(Dictionary<string, object> searchInfo)
        {
            // These keys are written into the caller's own dictionary, so any Account, CompanyKey
            // or ProjectType entries it held are overwritten and stay changed after the call.
            // ProjectType is fixed to web projects.
            searchInfo["Account"] = _account.Account;
            searchInfo["CompanyKey"] = _account.Companykey;
            searchInfo["ProjectType"] = (int)Model.ProjectTypeEnum.WebProject;
            var josnString = Lib.HttpApi.postWebRequest(newAPiUrl + "Project/FindCountByQuery",
              Newtonsoft.Json.JsonConvert.SerializeObject(searchInfo));
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<Model.BaseResult>(josnString);
            if (result != null && result.ServiceCode == 0)
            {
                // The count sent back by the service is returned as it is.
                return Convert.ToInt32(result.Result);
            }
            // -1 marks a failed query, kept apart from a real count of zero.
            return -1;
        }
    } 
}
