/*
 * Builds and submits requests that create server-side workflows for a project: a "Convert" flow, a
 * "PDFTranslateRestore" flow and a "TranslateRestore" flow. Each method loads the flow's parameter
 * template with GetFlowParameterByFlowName and fills entries by key from the project, its tasks
 * and shared static state (_languangList, _account, _defaultMemory, newAPiUrl). It then wraps the
 * list with the flow name, the project id and task ids and posts it to
 * Flow/CreateFlowComprehensive. The reply is deserialized into a BaseResult. Null is returned when
 * no template exists or the reply is empty.
 */
using Awesomium.Windows.Controls;
using Ionic.Zip;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.WPF.ViewModel;
using MongoDB.Bson;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.Util;
using NPOI.XSSF.UserModel;
using CYVATEC.DrabeNor.MsgBox;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Markup;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    partial class SpellAPIAndSqlMethods
    {

        /// <summary>
        /// Creates a "Convert" flow with one converter entry per project file, sending each file's
        /// task id and the fixed output format given by PDF_OutputFormat.
        /// </summary>
        private static BaseResult CreateConvert(Result_ProjectInfo rePInfo, AddProjectModel pModel, int PDF_OutputFormat)
        {
            // A null template stops the method before any request is sent, so the caller sees the
            // same null as for a failed post.
            List<ParameterInfo> @params = GetFlowParameterByFlowName("Convert");
            if (@params == null)
            {
                return null;
            }
            JArray converterParamsListArray = new JArray();

            TB_Project project = rePInfo.Project;
            List<TB_File> files = rePInfo.Files;
            List<TB_Task> Tasks = rePInfo.Tasks;
            JArray taskArray = new JArray();
            string projId = project.Id;
            foreach (var file in files)
            {
                string fileId = file.Id;
                // List.Find returns the first task whose OriginalFile equals this file id, so a
                // file shared by several tasks contributes only that first task. A file with no
                // task leaves taskInfo null, and reading taskInfo.Id then throws.
                TB_Task taskInfo = Tasks.Find(x => x.OriginalFile.Equals(fileId));
                taskArray.Add(taskInfo.Id);

                // Languages are matched by number in the shared list; a number missing from it
                // yields null, and reading Code then throws.
                TB_Language srcLanguage = _languangList.Find(x => x.No == taskInfo.SrcLangNo);
                TB_Language tgtLanguage = _languangList.Find(x => x.No == taskInfo.TgtLangNo);
                JObject converterParams = new JObject();

                converterParams["FileID"] = fileId;
                converterParams["TaskID"] = taskInfo.Id;
                // A source code A and a target code B produce the string "A,B".
                converterParams["PDF_Languages"] = string.Format("{0},{1}", srcLanguage.Code, tgtLanguage.Code);
                converterParams["PDF_OutputFormat"] = PDF_OutputFormat;
                converterParams["PDF_Profile"] = 1;
                converterParams["Account"] = _account.Account;
                converterParamsListArray.Add(converterParams);
            }

            // The template must hold both keys: FirstOrDefault returns null for a missing key, and
            // setting Value on it throws. The converter array is stored as JSON text inside a
            // string value.
            @params.FirstOrDefault(x => x.Key == "ConverterParams").Value = converterParamsListArray.ToString();
            @params.FirstOrDefault(x => x.Key == "proj_project_id").Value = projId;

            JObject flowJson = new JObject();

            flowJson["FlowName"] = "Convert";
            flowJson["BusinessId"] = projId;
            // Task ids come from the file loop, so they follow file order and include only tasks
            // matched to a file.
            flowJson["Tasks"] = taskArray;

            flowJson["Parameters"] = new JObject();
            flowJson["Parameters"]["ParameterList"] = JArray.FromObject(@params);
            string result = HttpApi.postWebRequest(newAPiUrl + "Flow/CreateFlowComprehensive", flowJson.ToString());

            // An empty body and the literal JSON null are both mapped to a null result, without
            // calling the deserializer.
            if (!string.IsNullOrEmpty(result) && result != "null")
            {
                return JsonConvert.DeserializeObject<BaseResult>(result);
            }
            return null;
        }
        
        /// <summary>
        /// Creates a "PDFTranslateRestore" flow. It carries parser, restore and converter entries
        /// for every task, mail settings, and translation settings, and every key set below must
        /// exist in the template.
        /// </summary>
        private static BaseResult CreatePDFTranslateRestore(Result_ProjectInfo rePInfo, AddProjectModel pModel, int PDF_OutputFormat)
        {
            List<ParameterInfo> @params = GetFlowParameterByFlowName("PDFTranslateRestore");
            if (@params == null)
            {
                return null;
            }

            //PARSER
            JArray parserParamsListArray = new JArray();

            // Every parser entry takes its source language from the model's SrcLanguage, not from
            // the task.
            foreach (var task in rePInfo.Tasks)
            {
                parserParamsListArray.Add(new JObject() {
                        {"FileID",task.OriginalFile},
                        {"TaskID",task.Id},
                        {"SrcLang",_languangList.Find(o=>o.No == pModel.SrcLanguage).Code},
                        { "IsIgnoreStyle",true}
                    });
            }

            @params.Find(o => o.Key == "ParserParams").Value = parserParamsListArray.ToString();
            @params.Find(o => o.Key == "proj_project_id").Value = rePInfo.Project.Id;

            //RESTORE
            JArray restoreParamsListArray = new JArray();

            //output Files
            JArray ConverterParamsListArray = new JArray();

            // One pass fills both the restore array and the converter array, so both keep the
            // order of rePInfo.Tasks.
            foreach (var task in rePInfo.Tasks)
            {
                restoreParamsListArray.Add(new JObject() {
                        {"FileID",task.OriginalFile},
                        {"TaskID",task.Id},
                        {"SrcLang",_languangList.Find(o=>o.No == pModel.SrcLanguage).Code},
                        {"TgtLang",_languangList.Find(o=>o.No == task.TgtLangNo).Code},
                        { "RestoreMode",pModel.Project.RestoreMode}
                    });

                // Unlike the parser and restore entries, the converter entry uses the task's own
                // SrcLangNo for its source code.
                TB_Language srcLanguage = _languangList.Find(x => x.No == task.SrcLangNo);
                TB_Language tgtLanguage = _languangList.Find(x => x.No == task.TgtLangNo);
                JObject converterParams = new JObject();

                converterParams["FileID"] = task.OriginalFile;
                converterParams["TaskID"] = task.Id;
                converterParams["PDF_Languages"] = string.Format("{0},{1}", srcLanguage.Code, tgtLanguage.Code);
                converterParams["PDF_OutputFormat"] = PDF_OutputFormat;
                converterParams["PDF_Profile"] = 1;
                converterParams["Account"] = _account.Account;
                ConverterParamsListArray.Add(converterParams);
            }

            @params.Find(o => o.Key == "RestoreParams").Value = restoreParamsListArray.ToString();

            //mail
            @params.Find(o => o.Key == "mail_project_id").Value = rePInfo.Project.Id;
            @params.Find(o => o.Key == "mail_project_name").Value = rePInfo.Project.PName;
            @params.Find(o => o.Key == "mail_user_real_name").Value = pModel.Project.Account;
            // Recipients are joined with commas, so two entries X and Y become "X,Y", and an empty
            // list becomes an empty string.
            string Emails = string.Join(",", pModel.Mails);
            @params.Find(o => o.Key == "mail_to_list").Value = Emails;
            // The mail language follows the culture name from the global options, not the
            // project's languages.
            @params.Find(o => o.Key == "mail_language").Value = ViewModelGlobal._OptionInfo.CultureName;

            //传翻译中心的额外数据
            @params.Find(o => o.Key == "Trans_CurrentOperator").Value = rePInfo.Project.Account;
            @params.Find(o => o.Key == "Trans_ProjectId").Value = rePInfo.Project.Id;
            @params.Find(o => o.Key == "Trans_ProjectName").Value = rePInfo.Project.PName;
            @params.Find(o => o.Key == "Trans_ProjectType").Value = rePInfo.Project.ProjectType.ToString();
            @params.Find(o => o.Key == "Trans_SrcLangCode").Value = _languangList.Find(o => o.No == pModel.SrcLanguage).Code;
            @params.Find(o => o.Key == "Trans_SrcLangNo").Value = pModel.SrcLanguage.ToString();
            @params.Find(o => o.Key == "Trans_CompanyKey").Value = rePInfo.Project.CompanyKey;

            @params.Find(o => o.Key == "Trans_SubCompanyKey").Value = _account.Companykey;
            // "[]" is an empty JSON array written as text, matching the form of the other list
            // parameters.
            @params.Find(o => o.Key == "Trans_CompanyOwnedMemoryIds").Value = "[]";
            @params.Find(o => o.Key == "Trans_Domain").Value = rePInfo.Project.Domain.ToString();
            @params.Find(o => o.Key == "Trans_IsPublic").Value = rePInfo.Project.IsPublic.ToString();
            @params.Find(o => o.Key == "Trans_MinMatchRate").Value = "75";

            // The only memory listed as used is the shared default memory, wrapped in a
            // one-element JSON array.
            JArray usedMemoryIdsArray = new JArray();
            usedMemoryIdsArray.Add(_defaultMemory.Id);
            @params.Find(o => o.Key == "Trans_UsedMemoryIds").Value = usedMemoryIdsArray.ToString();

            // The flags are sent as the text "True", the same form bool.ToString() produces.
            @params.Find(o => o.Key == "Trans_UseMT").Value = "True";
            @params.Find(o => o.Key == "Trans_UseTM").Value = "True";
            @params.Find(o => o.Key == "TranslateWordsCount").Value = "100000";

            @params.Find(o => o.Key == "ConverterParams").Value = ConverterParamsListArray.ToString();

            //Trans_Tasks
            JArray transTaskArray = new JArray();
            // Each task gets the region list of its own target language.
            foreach (var tmp in rePInfo.Tasks)
            {
                // The target language must be in the shared list, since its Code and CultureCode
                // are read right after.
                TB_Language tgtLanguage = _languangList.Find(o => o.No == tmp.TgtLangNo);
                transTaskArray.Add(new JObject() {
                {"OriginalFile",tmp.OriginalFile} ,
                {"TaskId",tmp.Id} ,
                {"SubProjectId",1} ,
                {"TgtLangCode",tgtLanguage.Code} ,
                {"TgtLangNo",tmp.TgtLangNo} ,
                {"TgtRegion",new JArray(tgtLanguage.CultureCode.ToList())},
                });
            }

            @params.Find(o => o.Key == "Trans_Tasks").Value = transTaskArray.ToString();

            JObject flowJson = new JObject();

            flowJson["FlowName"] = "PDFTranslateRestore";
            flowJson["BusinessId"] = rePInfo.Project.Id;
            // The task list holds every task id in rePInfo.Tasks order, so it matches the order of
            // the parameter arrays built above.
            flowJson["Tasks"] = JArray.FromObject(rePInfo.Tasks.Select(o => o.Id).ToArray());

            flowJson["Parameters"] = new JObject();
            // Json.NET serializes each ParameterInfo as an object. The arrays placed in Value
            // fields are already JSON text, so they appear as strings inside this payload.
            flowJson["Parameters"]["ParameterList"] = JArray.FromObject(@params);
            string result = HttpApi.postWebRequest(newAPiUrl + "Flow/CreateFlowComprehensive", flowJson.ToString());

            if (!string.IsNullOrEmpty(result) && result != "null")
            {
                return JsonConvert.DeserializeObject<BaseResult>(result);
            }
            return null;
        }

        /// <summary>
        /// Creates a "TranslateRestore" flow built like the PDF variant, with the same parser,
        /// restore, mail and translation entries. It builds no converter entries and sets no
        /// ConverterParams key.
        /// </summary>
        private static BaseResult CreateTranslateRestore(Result_ProjectInfo rePInfo, AddProjectModel pModel)
        {
            List<ParameterInfo> @params = GetFlowParameterByFlowName("TranslateRestore");
            if (@params == null)
            {
                return null;
            }

            //PARSER
            JArray parserParamsListArray = new JArray();

            foreach (var task in rePInfo.Tasks)
            {
                // As in the PDF variant, every parser entry takes its source language from the
                // model.
                parserParamsListArray.Add(new JObject() {
                        {"FileID",task.OriginalFile},
                        {"TaskID",task.Id},
                        {"SrcLang",_languangList.Find(o=>o.No == pModel.SrcLanguage).Code},
                        { "IsIgnoreStyle",true}
                    });
            }

            @params.Find(o => o.Key == "ParserParams").Value = parserParamsListArray.ToString();
            @params.Find(o => o.Key == "proj_project_id").Value = rePInfo.Project.Id;

            //RESTORE
            JArray restoreParamsListArray = new JArray();

            foreach (var task in rePInfo.Tasks)
            {

                // The target code comes from each task's TgtLangNo, while the source code comes
                // from the model for all tasks.
                restoreParamsListArray.Add(new JObject() {
                        {"FileID",task.OriginalFile},
                        {"TaskID",task.Id},
                        {"SrcLang",_languangList.Find(o=>o.No == pModel.SrcLanguage).Code},
                        {"TgtLang",_languangList.Find(o=>o.No == task.TgtLangNo).Code},
                        { "RestoreMode",pModel.Project.RestoreMode}
                    });
            }

            @params.Find(o => o.Key == "RestoreParams").Value = restoreParamsListArray.ToString();

            //mail
            @params.Find(o => o.Key == "mail_project_id").Value = rePInfo.Project.Id;
            @params.Find(o => o.Key == "mail_project_name").Value = rePInfo.Project.PName;
            @params.Find(o => o.Key == "mail_user_real_name").Value = pModel.Project.Account;
            // A null Mails collection would make string.Join throw before the request is built.
            string Emails = string.Join(",", pModel.Mails);
            @params.Find(o => o.Key == "mail_to_list").Value = Emails;
            @params.Find(o => o.Key == "mail_language").Value = ViewModelGlobal._OptionInfo.CultureName;

            //传翻译中心的额外数据
            @params.Find(o => o.Key == "Trans_CurrentOperator").Value = rePInfo.Project.Account;
            @params.Find(o => o.Key == "Trans_ProjectId").Value = rePInfo.Project.Id;
            @params.Find(o => o.Key == "Trans_ProjectName").Value = rePInfo.Project.PName;
            @params.Find(o => o.Key == "Trans_ProjectType").Value = rePInfo.Project.ProjectType.ToString();
            @params.Find(o => o.Key == "Trans_SrcLangCode").Value = _languangList.Find(o => o.No == pModel.SrcLanguage).Code;
            @params.Find(o => o.Key == "Trans_SrcLangNo").Value = pModel.SrcLanguage.ToString();
            @params.Find(o => o.Key == "Trans_CompanyKey").Value = rePInfo.Project.CompanyKey;

            @params.Find(o => o.Key == "Trans_SubCompanyKey").Value = _account.Companykey;
            @params.Find(o => o.Key == "Trans_CompanyOwnedMemoryIds").Value = "[]";
            @params.Find(o => o.Key == "Trans_Domain").Value = rePInfo.Project.Domain.ToString();
            @params.Find(o => o.Key == "Trans_IsPublic").Value = rePInfo.Project.IsPublic.ToString();
            @params.Find(o => o.Key == "Trans_MinMatchRate").Value = "75";

            JArray usedMemoryIdsArray = new JArray();
            usedMemoryIdsArray.Add(_defaultMemory.Id);
            @params.Find(o => o.Key == "Trans_UsedMemoryIds").Value = usedMemoryIdsArray.ToString();

            @params.Find(o => o.Key == "Trans_UseMT").Value = "True";
            @params.Find(o => o.Key == "Trans_UseTM").Value = "True";
            @params.Find(o => o.Key == "TranslateWordsCount").Value = "100000";

            //Trans_Tasks
            JArray transTaskArray = new JArray();
            // Each task gets the region list of its own target language.
            foreach (var tmp in rePInfo.Tasks)
            {
                // A target number missing from the shared list leaves tgtLanguage null, and the
                // task object below then throws while reading Code.
                TB_Language tgtLanguage = _languangList.Find(o => o.No == tmp.TgtLangNo);
                transTaskArray.Add(new JObject() {
                {"OriginalFile",tmp.OriginalFile} ,
                {"TaskId",tmp.Id} ,
                {"SubProjectId",1} ,
                {"TgtLangCode",tgtLanguage.Code} ,
                {"TgtLangNo",tmp.TgtLangNo} ,
                {"TgtRegion",new JArray(tgtLanguage.CultureCode.ToList())},
                });
            }

            @params.Find(o => o.Key == "Trans_Tasks").Value = transTaskArray.ToString();

            JObject flowJson = new JObject();

            flowJson["FlowName"] = "TranslateRestore";
            flowJson["BusinessId"] = rePInfo.Project.Id;
            // Task ids are taken straight from rePInfo.Tasks, so the flow lists every task,
            // including tasks whose original file has no separate entry.
            flowJson["Tasks"] = JArray.FromObject(rePInfo.Tasks.Select(o => o.Id).ToArray());

            flowJson["Parameters"] = new JObject();
            flowJson["Parameters"]["ParameterList"] = JArray.FromObject(@params);
            // Posts to the same endpoint as the other two flows; only FlowName and the parameter
            // list tell the requests apart.
            string result = HttpApi.postWebRequest(newAPiUrl + "Flow/CreateFlowComprehensive", flowJson.ToString());

            // As in the other methods, an empty body, the literal null and a missing template all
            // give the caller the same null result.
            if (!string.IsNullOrEmpty(result) && result != "null")
            {
                return JsonConvert.DeserializeObject<BaseResult>(result);
            }
            return null;
        }
    }
}
