/*
 * Downloads files from a web service and writes them to disk. Both download methods post an Id as
 * JSON and give up on the network error marker or a positive ServiceCode. Otherwise they wrap the
 * Base64 payload in a DownFileInfo inside a one-entry dictionary and hand it to SaveDownLoadFile,
 * which decodes it under a lock into a folder below the application base directory. When an
 * address is given, MoveDownLoadFile then moves the saved file there, numbering the name on
 * clashes. GetTaskProgress polls a separate endpoint and deserializes the reply into
 * M_ParserResult.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data.SqlClient;
using CYVATEC.DrabeNor.WPF.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CYVATEC.DrabeNor.WPF.Enum;
using System.Windows;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    /// <summary>
    /// 对拼写服务WebApi和本地SQL数据库的操作方法类
    /// </summary>
    internal partial class SpellAPIAndSqlMethods
    {
        /// <summary>
        /// 通过文件包Id批量下载文件
        /// </summary>
        /// <param name="pid">包Id</param>
        /// <param name="isSuccess">文件是否存在</param>
        /// <param name="serviceCode">接口返回状态码</param>
        /// <param name="pName">保存文件夹名称</param>
        /// <returns></returns>
        public static string BatchDownLoadFileByPId(string pid, string pName, ref Boolean isSuccess, ref string serviceCode, string address = "")
        {
            // Reset first so that every early return below leaves the caller with false.
            isSuccess = false;
            string url_postPara = string.Format("{0}api/Project/ReaderZipByProjectId", _downloadUrl);
            ///请求服务获取文件包数据
            JObject reqData = new JObject() { { "Id", pid } };
            //转Json字符串
            string postPara = JsonConvert.SerializeObject(reqData);
            // A reply that contains HttpApi.NetErrorDiscription counts as a failed request, and
            // the method returns an empty string without touching serviceCode.
            string result = SendPostRequest(url_postPara, postPara);
            ///判断是否请求成功
            if (result.IndexOf(HttpApi.NetErrorDiscription) >= 0 )
                return string.Empty;
            ///解析返回的服务数据
            dynamic obj = JObject.Parse(result);

            serviceCode = obj.ServiceCode.ToString();//状态码
            // serviceCode is already filled in, so the caller can still read the code when any
            // value above zero ends the download here.
            if (obj.ServiceCode > 0)
            {
                return string.Empty;
            }

            //文件实体
            DownFileInfo file = new DownFileInfo();
            {
                // An empty pName falls back to pid; for example, pid "12" with pName "" is saved
                // as "12.zip" directly in the Download folder. A Project name is used whole, with
                // no extension stripped.
                file.Name = string.IsNullOrEmpty(pName) ? pid : pName;
                file.FileStringData = obj.Result;
                file.Extension = ".zip";
                file.FileType = DownloadFileType.Project;
            };


            Dictionary<string, DownFileInfo> fileList = new Dictionary<string, DownFileInfo>();
            // The dictionary was just created, so the key is always absent here and isSuccess
            // becomes true once the reply has passed the ServiceCode check.
            if (!fileList.ContainsKey(pid))
            {
                fileList.Add(pid, file);
                isSuccess = true;
            }


            if (fileList.Count > 0)
            {
                if (string.IsNullOrEmpty(address))
                {
                    return SaveDownLoadFile(pName, fileList);
                }
                else
                {
                    // The file is first written under the Download folder and then moved; any
                    // failure of the move is swallowed, so the caller gets pName back either way.
                    string tmpPath = SaveDownLoadFile(pName, fileList);
                    MoveDownLoadFile(tmpPath, address);
                    return pName;
                }

            }
            else
                return string.Empty;

        }


        /// <summary>
        /// 下载翻译文件
        /// </summary>
        /// <param name="taskId">任务包Id</param>
        /// <param name="isSuccess">文件是否存在</param>
        /// <param name="serviceCode">接口返回状态码</param>
        /// <param name="projectName">项目名称</param>
        /// <param name="address">文件保存地址，为空时，则取之前保存的值</param>
        /// <returns>是否下载成功</returns>
        public static string DownLoadFile(string taskId, ref Boolean isSuccess, ref string serviceCode, string projectName = "", string address = "")
        {
            isSuccess = false;

            Dictionary<string, DownFileInfo> fileList = new Dictionary<string, DownFileInfo>();
            JObject reqData = new JObject() { { "Id", taskId } };
            string postPara = reqData.ToString();
            // Unlike BatchDownLoadFileByPId, this posts through HttpApi.postWebRequest to
            // newAPiUrl rather than through SendPostRequest.
            string result = HttpApi.postWebRequest(newAPiUrl + "Project/GetRestoreFileByTaskId", postPara);
            if (result.IndexOf(HttpApi.NetErrorDiscription) >= 0)
            {
                return string.Empty;
            }

            dynamic obj = JObject.Parse(result);

            serviceCode = obj.ServiceCode.ToString();//状态码
            if (obj.ServiceCode > 0)
            {
                return string.Empty;
            }

            //文件实体
            DownFileInfo file = new DownFileInfo();
            {
                // Name must contain a dot, because SaveDownLoadFile keeps only the text before its
                // last dot and then appends Extension; for example, "a.docx" with ".docx" becomes
                // "a.docx".
                file.Name = obj.Name;
                file.FileStringData = obj.Result;
                file.Extension = obj.Extension;
                file.FileType = DownloadFileType.File;
            };
            if (!fileList.ContainsKey(taskId))
            {
                fileList.Add(taskId, file);
                isSuccess = true;
            }
            if (fileList.Count > 0)
            {
                if (string.IsNullOrEmpty(address))
                {
                    return SaveDownLoadFile(projectName, fileList);
                }
                else
                {
                    string tmpPath = SaveDownLoadFile(projectName, fileList);
                    MoveDownLoadFile(tmpPath, address);
                    // After a move this returns an empty string, not a name, so callers cannot
                    // tell the moved file from a failure by the return value alone.
                    return string.Empty;
                }

            }
            else
                return string.Empty;
        }

        /// <summary>
        /// 移动临时下载文件到指定目录下，如果指定目录下已存在对应的文件，那么命名处理
        /// </summary>
        /// <param name="path"></param>
        /// <param name="address"></param>
        private static void MoveDownLoadFile(string path, string address)
        {
            // Any exception is swallowed; if the move itself fails, the file stays where
            // SaveDownLoadFile wrote it.
            try
            {
                FileInfo tmpFile = new FileInfo(path);
                string fileName = tmpFile.Name;
                // Text before the last dot, used as the base for numbered names.
                string fileTitle = tmpFile.Name.Substring(0, tmpFile.Name.LastIndexOf('.'));
                string ext = tmpFile.Extension;

                int i = 0;
                // Tries "a.zip", then "a(1).zip", "a(2).zip" and so on until no file of that name
                // exists in address.
                while (File.Exists(Path.Combine(address, fileName)))
                {
                    i++;
                    fileName = fileTitle + "(" + i.ToString() + ")" + ext;
                }
                tmpFile.MoveTo(Path.Combine(address, fileName));
            }
            catch
            {
                
            }
        }


        #region 私有方法
        /// <summary>
        /// 保存下载文件
        /// </summary>
        /// <param name="fileData">下载文件数据</param>
        /// <returns>文件地址</returns>
        private static string SaveDownLoadFile(string projName, Dictionary<string, DownFileInfo> fileData)
        {
            // A non-empty projName adds a subfolder of that name, so files of one project are kept
            // together.
            string filePath = string.IsNullOrEmpty(projName)
                                 ? AppDomain.CurrentDomain.BaseDirectory + @"Data\FileUpload\Download\"
                                 : AppDomain.CurrentDomain.BaseDirectory + @"Data\FileUpload\Download\" + projName + @"\";

            string path = string.Empty;
            // Holding _lockObj keeps the directory check and the search for a free file name from
            // racing with another save that picks the same name.
            lock (_lockObj)
            {
                if (!System.IO.Directory.Exists(filePath))
                {
                    System.IO.Directory.CreateDirectory(filePath);
                }

                foreach (KeyValuePair<string, DownFileInfo> dicFile in fileData)
                {
                    // FileStringData must be Base64; this call throws on other text, and nothing
                    // here catches it.
                    byte[] byteRes = Convert.FromBase64String(dicFile.Value.FileStringData);

                    int index = 0;
                    string appendStr = string.Empty;
                    string name = Path.GetFileName(dicFile.Value.Name);
                    string filename = dicFile.Value.FileType == DownloadFileType.File
                                          ? name.Substring(0,
                                                           name.LastIndexOf("."))
                                          : name;
                    string ext = Path.GetFileName(dicFile.Value.Extension);
                    // Existing files are never overwritten: "a.docx" becomes "a(1).docx", then
                    // "a(2).docx", until the name is free.
                    while (File.Exists(filePath + filename + appendStr + ext))
                    {
                        index++;
                        appendStr = "(" + index.ToString() + ")";
                    }
                    path = filePath + filename + appendStr + ext;
                    using (
                        FileStream fs = new FileStream(path,
                                                       FileMode.Create, FileAccess.Write))
                    {
                        fs.Write(byteRes, 0, byteRes.Length);
                    }
                }
            }
            // Returns the path of the last file written, or an empty string if fileData holds no
            // entries.
            return path;
        }
        #endregion

        /// <summary>
        /// 获取任务还原进度
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        public static M_ParserResult GetTaskProgress(string taskId)
        {
            JObject reqData = new JObject() { { "Id", taskId } };
            string postPara = reqData.ToString();
            string result = HttpApi.postWebRequest(newAPiUrl + "Parser/ReadRestoreResult", postPara);
            // A null reply or one containing the network error marker yields null; otherwise the
            // JSON is mapped onto M_ParserResult as is.
            if (result == null || result.IndexOf(HttpApi.NetErrorDiscription) > -1)
            {
                return null;
            }
            return JsonConvert.DeserializeObject<M_ParserResult>(result);
        }

    }
}
