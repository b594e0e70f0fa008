using Ionic.Zip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.WPF.ViewModel;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    partial class SpellAPIAndSqlMethods
    {

        /// <summary>
        /// 还原文档
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        public static bool RestoreFile(string taskId)
        {
            JObject dataObj = new JObject();
            dataObj.Add("Id", taskId);
            var result = HttpApi.postWebRequest(newAPiUrl + "Project/RestoreByTaskId", dataObj.ToString());

            // Success means the parsed reply has no ErrorResult field.
            if (result == null || result.IndexOf(HttpApi.NetErrorDiscription) > -1) return false;
            dynamic ReturnObj = JObject.Parse(result);
            if (ReturnObj.ErrorResult == null)
                return true;
            else return false;
        }

        /// <summary>
        /// 还原文档并指定模式
        /// </summary>
        /// <param name="taskId"></param>
        /// <param name="errorCode"></param>
        /// <returns></returns>
        public static bool RestoreFileAndMode(string taskId, int mode, ref string errorCode)
        {
            JObject dataObj = new JObject();
            dataObj.Add("Id", taskId);
            dataObj.Add("Mode", mode);
            var result = HttpApi.postWebRequest(newAPiUrl + "Project/RestoreByTaskIdAndMode", dataObj.ToString());

            // A null reply, or one containing the network error text, counts as failure before any
            // JSON is parsed.
            if (result == null || result.IndexOf(HttpApi.NetErrorDiscription) > -1) return false;
            dynamic ReturnObj = JObject.Parse(result);
            if (ReturnObj.ErrorResult == null)
                return true;
            else errorCode = ReturnObj.ServiceCode.ToString(); return false;
            
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="ids">文件唯一Id</param>
        /// <param name="projName">项目名称</param>
        /// <returns>文件名</returns>
        public static string DownLoadFile(List<string> ids,string projName, bool isDouble=false)
        {
            FilesDownload fileDown = new FilesDownload()
            {
                account = _account.Account,
                ids = ids,
                isDouble = isDouble
            };

            //调用Api下载文件
            var result = HttpApi.postWebRequest(_url + "File/DownLoadFile", JsonConvert.SerializeObject(fileDown));
            if (result.IndexOf(HttpApi.NetErrorDiscription) > -1) return string.Empty;
            List<FileModels> reObj = JsonConvert.DeserializeObject<List<FileModels>>(result);

            // An empty list from the service means nothing is downloaded and no folders are
            // touched.
            if (reObj == null || reObj.Count == 0) return string.Empty;
            
            string zipFile=System.AppDomain.CurrentDomain.BaseDirectory + "Data\\FileUpload\\Temporary\\";
            string projDictionary;
            bool oneFile;
            if (ids.Count == 1)
            {
                projDictionary = System.AppDomain.CurrentDomain.BaseDirectory + "Data\\FileUpload\\Download\\";
                oneFile = true;
            }
            else
            {
                // Several files go into a subfolder named after the project, or straight into
                // Download when no project name is given.
                projDictionary = string.IsNullOrEmpty(projName)
                    ? System.AppDomain.CurrentDomain.BaseDirectory + "Data\\FileUpload\\Download\\"
                    : System.AppDomain.CurrentDomain.BaseDirectory + "Data\\FileUpload\\Download\\" + projName +
                      "\\";
                oneFile = false;
            }

            if (!Directory.Exists(projDictionary))
            {

                Directory.CreateDirectory(projDictionary);
            }
            //解压文件重命名并移动

            //转换成字节
            byte[] data;
            //转换成流
            Stream st;
            ReadOptions options = new ReadOptions();
            // Entry names are decoded with the system's default code page, so names written in
            // that code page come out readable.
            options.Encoding = Encoding.Default;

            FileInfo fi;
            string existing = string.Empty;
            string fileNameInDir = string.Empty;
            string type = string.Empty;
            string flag = string.Empty;
            foreach (var fileModel in reObj)
            {
                //转换成字节
                data = Convert.FromBase64String(fileModel.ByteInfo);
                //转换成流
                st = new MemoryStream(data);
                // Each archive gets its own folder, named after the archive, under the shared
                // temporary folder.
                string extractDir = GetExtractFolder(zipFile, fileModel.FileName);
                using (ZipFile zip = ZipFile.Read(st, options))
                {
                    //解压到指定的路径下面
                    ExtractZipTo(zip, extractDir);
                }
                //获取文件夹下所有文件
                string[] filePathes = Directory.GetFiles(extractDir);
                foreach (string filePath in filePathes)
                {
                    fi = new FileInfo(filePath);
                    //获取文件类型
                    existing = Path.GetExtension(filePath);
                    fileNameInDir = Path.GetFileNameWithoutExtension(filePath);

                    // The suffix runs from the first underscore of the archive name with ".zip"
                    // removed. For example, "report_v2.zip" gives "_v2", so "a.docx" inside it is
                    // saved as "a_v2.docx".
                    type = fileModel.FileName.Substring(fileModel.FileName.IndexOf('_')).Replace(".zip","");

                    int i = 0;
                    flag = string.Empty;
                    // Existing files are never overwritten. If "a_v2.docx" exists, the file
                    // becomes "a_v2(1).docx", then "a_v2(2).docx", and so on.
                    while (System.IO.File.Exists(projDictionary + fileNameInDir + type + flag + existing))
                    {
                        i++;
                        //让数值从（1）开始
                        flag = "(" + i.ToString() + ")";
                    }
                    fi.MoveTo(projDictionary + fileNameInDir + type + flag + existing);
                }
            }
            // The whole temporary folder is removed only after every extracted file has been moved
            // out.
            doFile.DeleteFolder(zipFile);
            // With a single id, this returns the name of the last file moved, including its suffix,
            // any "(n)" counter and its extension. With several ids, it returns the project name.
            if (oneFile)
                return fileNameInDir + type + flag + existing;
            else return projName;
        }
        /// <summary>
        /// 下载附件
        /// </summary>
        /// <param name="downDir">附件保存路径</param>
        public static void DownLoadExampleFile(string downDir)
        {
            // The separator is appended here because file paths below are built by concatenation.
            downDir += "\\";
            //调用Api下载文件
            var result = HttpApi.getWebRequest(_url + "SpellDownLoadFile");
            if (result.IndexOf(HttpApi.NetErrorDiscription) > -1) return;
            FileModels reObj = JsonConvert.DeserializeObject<FileModels>(result);
            if (reObj == null) return;

            var zipFile = System.AppDomain.CurrentDomain.BaseDirectory + "Data\\FileUpload\\Temporary\\";
            if (!Directory.Exists(downDir))
            {

                Directory.CreateDirectory(downDir);
            }
            //解压文件重命名并移动

            //转换成字节
            byte[] data;
            //转换成流
            Stream st;
            ReadOptions options = new ReadOptions();
            options.Encoding = Encoding.Default;

            FileInfo fi;
            string existing = string.Empty;
            string fileNameInDir = string.Empty;

            //转换成字节
            data = Convert.FromBase64String(reObj.ByteInfo);
            //转换成流
            st = new MemoryStream(data);
            string extractDir = GetExtractFolder(zipFile, reObj.FileName);
            using (ZipFile zip = ZipFile.Read(st, options))
            {
                //解压到指定的路径下面
                ExtractZipTo(zip, extractDir);
            }
            //获取文件夹下所有文件
            string[] filePathes = Directory.GetFiles(extractDir);
            foreach (string filePath in filePathes)
            {
                fi = new FileInfo(filePath);
                //获取文件类型
                existing = Path.GetExtension(filePath);
                fileNameInDir = Path.GetFileNameWithoutExtension(filePath);

                
                int i = 0;
                string flag = string.Empty;
                // The same "(n)" numbering applies here, so earlier sample files in the folder are
                // kept.
                while (System.IO.File.Exists(downDir + fileNameInDir + flag + existing))
                {
                    i++;
                    //让数值从（1）开始
                    flag = "(" + i.ToString() + ")";
                }
                fi.MoveTo(downDir + fileNameInDir + flag + existing);
            }

            // This removes the shared temporary folder, not only the folder this archive was
            // extracted into.
            doFile.DeleteFolder(zipFile);
        }

        private static string GetExtractFolder(string baseDir, string fileName)
        {
            // Only a bare file name is accepted. Any name containing a directory part, or "." or
            // "..", throws, which keeps the extract folder directly under the base directory.
            if (string.IsNullOrEmpty(fileName) || fileName != Path.GetFileName(fileName) || fileName == "." || fileName == "..")
                throw new InvalidDataException("Invalid file name: " + fileName);
            // The base directory must already end in a separator, because the two parts are joined
            // by plain concatenation.
            return baseDir + fileName;
        }

        internal static void ExtractZipTo(ZipFile zip, string targetDir)
        {
            // The root is made absolute and always ends in one separator, so the prefix test below
            // cannot match a sibling folder whose name merely starts with the same text, such as
            // "Temp" against "Temp2".
            string root = Path.GetFullPath(targetDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // Every entry is checked before anything is written, so an archive with one entry that
            // resolves outside the target (for example "..\\x.txt") throws and extracts nothing at
            // all.
            foreach (ZipEntry entry in zip)
            {
                string entryPath = Path.GetFullPath(Path.Combine(root, entry.FileName));
                if (!entryPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                    throw new InvalidDataException("Invalid zip entry: " + entry.FileName);
            }
            // Existing files of the same name in the target are overwritten without asking.
            zip.ExtractAll(targetDir, ExtractExistingFileAction.OverwriteSilently);
        }

        /// <summary>
        /// 上传图片到Service
        /// </summary>
        /// <param name="imgBytes"></param>
        /// <param name="fileName"></param>
        /// <param name="guid"></param>
        /// <returns></returns>
        public static bool UploadImage(byte[] imgBytes, string fileName, out string guid)
        {
            ImageModel img = new ImageModel();
            img.FileName = fileName;
            //转成Base64字符串
            img.ByteInfo = Convert.ToBase64String(imgBytes);

            var result = HttpApi.postWebRequest(_url+"UploadImage", JsonConvert.SerializeObject(img));
            // guid is set on every path, because an out parameter must be assigned. It is empty
            // whenever the upload did not succeed.
            if (result.IndexOf(HttpApi.NetErrorDiscription) > -1)
            {
                guid = string.Empty;
                return false;
            }
            else
            {
                var uploadResult = JsonConvert.DeserializeObject<UplaodResult>(result);
                if (uploadResult.res)
                {
                    guid = uploadResult.id; return true;
                }
                else
                {
                    guid = ""; return false;
                }
            }
        }
        /// <summary>
        /// 上传Feedback数据
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="type">类型</param>
        /// <param name="content">详细</param>
        /// <param name="imageGuid">图片地址</param>
        /// <returns></returns>
        public static bool SaveFeedback(string title, string type, string content,  string imageGuid)
        {
            TB_Feedback_Old feedback=new TB_Feedback_Old()
            {
                Account = _account.Account,
                Title = title,
                ContentType = type,
                Content = content,
                ImageGuid = imageGuid
            };

            var result = HttpApi.postWebRequest(_url + "SpellFeedback", JsonConvert.SerializeObject(feedback));
            if (result.IndexOf(HttpApi.NetErrorDiscription) > -1)
            {
                return false;
            }
            else
            {
                var feedbackResult = JsonConvert.DeserializeObject<FeedBackResult>(result);
                // Only the exact state "ok" counts as saved.
                if (feedbackResult.State == "ok")
                    return true;
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 创建邮箱信息
        /// </summary>
        /// <param name="emails"></param>
        /// <returns></returns>
        public static string CreateMailInfo(List<string> emails,List<string> sendEmails)
        {
            TB_Email email = new TB_Email()
            {
                Account = _account.Account,
                IsSendEmail = false,
                Emails = emails,
                SendEmails= sendEmails
            };

            var result = HttpApi.postWebRequest(_url +"SpellMail", JsonConvert.SerializeObject(email));
            if (result.IndexOf(HttpApi.NetErrorDiscription) > -1)
                return string.Empty;
            else
            {
                var emailresult = JsonConvert.DeserializeObject<EmailResult>(result);
                // A null result or any state other than "ok" returns an empty id, the same as a
                // network failure.
                if(emailresult!=null&& emailresult.State=="ok")
                    return emailresult.Id;
                else return string.Empty;
            }
        }

        /// <summary>
        /// 获取当前账号下的邮箱信息
        /// </summary>
        /// <returns></returns>
        public static TB_Email GetMailInfo()
        {
            var result = HttpApi.getWebRequest(_url+"SpellMail?account=" + _account.Account);
            return JsonConvert.DeserializeObject<TB_Email>(result);
        }

        /// <summary>
        /// 添加邮箱信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="mailbox"></param>
        /// <returns></returns>
        public static bool AddMailInfo(string id, string mailbox)
        {
            var result = HttpApi.getWebRequest(_url+"SpellAppendEmail?id=" + id + "&email=" + mailbox);
            // The reply is not examined, so the caller always gets true.
            return true;
        }

        /// <summary>
        /// 移除邮箱信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="mailbox"></param>
        /// <returns></returns>
        public static bool RemoveMailInfo(string id, string mailbox)
        {
            var result = HttpApi.getWebRequest(_url+"SpellRemoveEmail?id=" + id + "&email=" + mailbox);
            return true;
        }


        /// <summary>
        /// 添加邮箱信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="mailbox"></param>
        /// <returns></returns>
        public static bool AddSendMail(string id, string mailbox)
        {
            var result = HttpApi.getWebRequest(_url + "SpellAppendSendEmail?id=" + id + "&email=" + mailbox);
            return true;
        }

        /// <summary>
        /// 移除邮箱信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="mailbox"></param>
        /// <returns></returns>
        public static bool RemoveSendMail(string id, string mailbox)
        {
            var result = HttpApi.getWebRequest(_url + "SpellRemoveSendEMail?id=" + id + "&email=" + mailbox);
            return true;
        }

        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="subject">标题</param>
        /// <param name="content">内容</param>
        /// <param name="toMailList">收件人</param>
        /// <returns></returns>
        public static bool SendEmail(string subject, string content, List<string> toMailList)
        {
            EmailInfo email = new EmailInfo()
            {
                From="sender@mailer.example",
                To = toMailList,
                Title = subject,
                Content = content
            };
            HttpApi.postWebRequest(_url+"SpellEmailSending", JsonConvert.SerializeObject(email));
            // The reply is not examined, so the caller always gets true.
            return true;
        }

        /// <summary>
        /// 根据ID跟新发件箱信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isSend"></param>
        /// <returns></returns>
        public static bool UpdateSendEmailById(string id,bool isSend)
        {
            // The flag is sent as "True" or "False", following bool.ToString.
            HttpApi.getWebRequest(_url + "SpellUpdateSendEmail?queryField=id&queryFieldValue=" + id+"&isSend=" + isSend.ToString());
            return true;
        }

        /// <summary>
        /// 根据账户跟新发件箱信息
        /// </summary>
        /// <param name="account"></param>
        /// <param name="isSend"></param>
        /// <returns></returns>
        public static bool UpdateSendEmailByUser(string account, bool isSend)
        {
            // This updates every send record that matches the account, rather than a single id.
            HttpApi.getWebRequest(_url + "SpellUpdateSendEmail?queryField=account&queryFieldValue=" + account + "&isSend=" + isSend.ToString());
            return true;
        }


        /// <summary>
        /// 获取上一次语言连接信息
        /// </summary>
        public static void GetDefaultModel()
        {
            // Any failure, whether in the request, the parsing or a missing Obj, falls through to
            // the built-in settings below.
            try
            {
                //正常情况
                dynamic responseObj = JObject.Parse(HttpApi.getWebRequest(string.Format("{0}account/getmodelbyaccount?account={1}", _webServiceUrl, _account.Account)));
                JsonConvert.DeserializeObject<ClientUserInfo_Get>(responseObj.Obj.ToString());
            }
            catch (Exception ex)
            {
                //异常情况
                ViewModelGlobal.WriteLog("GetDefault Error:" + ex.Message);
                //从本地获取数据
                string jsonOut = @"{
  ""Code"": 1,
  ""Message"": """",
  ""Obj"": {
    ""Id"": """",
    ""Account"": """ + _account.Account + @""",
    ""LangueSetting"": [
      {
        ""Type"": 2,
        ""SourceNo"": ""0"",
        ""TargetNo"": ""0""
      },
      {
        ""Type"": 3,
        ""SourceNo"": ""0"",
        ""TargetNo"": ""0""
      },
      {
        ""Type"": 1,
        ""SourceNo"": ""1"",
        ""TargetNo"": ""2""
      }
    ],
    ""CheckSetting"": [
      {
        ""Type"": 1,
        ""IsTrueNo"": ""0"",
        ""CheckNo"": ""0""
      }
    ],
    ""LastUpdateDt"": ""2016-09-01 00:00:00""
  }
}";
                // This local fallback goes through the same parsing path as a real reply.
                dynamic responseObj = JObject.Parse(jsonOut);
                JsonConvert.DeserializeObject<ClientUserInfo_Get>(responseObj.Obj.ToString());
            }
        }

        /// <summary>
        /// 更新上一次的语言连接
        /// </summary>
        public static void UpdateDefaultLanguage()
        {

            // The posted body is a freshly built ClientUserInfo_Language, serialized as JSON.
            dynamic responseLanguageCheckObj = JObject.FromObject(new ClientUserInfo_Language());
            HttpApi.postWebRequest(string.Format("{0}account/updatelangueitem", _webServiceUrl), responseLanguageCheckObj.ToString());
        }

        /// <summary>
        /// 更新上一次的Check
        /// </summary>
        public static void UpdateDefaultCheck()
        {

            // The posted body is a freshly built ClientUserInfo_Check, serialized as JSON.
            dynamic responseLanguageCheckObj = JObject.FromObject(new ClientUserInfo_Check());
            HttpApi.postWebRequest(string.Format("{0}account/UpdateChecked", _webServiceUrl), responseLanguageCheckObj.ToString());
        }
    }
}
