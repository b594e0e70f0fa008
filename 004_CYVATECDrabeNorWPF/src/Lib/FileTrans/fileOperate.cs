/*
 * These static helpers work under the application's Data\FileUpload folder. DownloadsFiles pulls a
 * file from the SOAP hub service in 2 MiB blocks into Download. For a small single-entry zip, it
 * unpacks the file into Transform and moves it back under a language-tagged name. The other
 * helpers open Download or a file in it, copy a file through a save dialog, count PDF pages, map
 * extensions to icons, and re-save text as UTF-8 in Transform. DownloadsFiles and TxtConvertUTF8
 * both delete Transform.
 */
using System;
using System.Text;
using System.IO;
using System.Windows;
using Microsoft.Win32;
using Ionic.Zip;
using ZipFileDispose;
using CYVATEC.DrabeNor.WPF.SoapHubServiceClient;
using System.Windows.Media.Imaging;

namespace CYVATEC.DrabeNor.WPF.Lib.FileTrans
{
    public class fileOperate
    {
       
        /// <summary>
        /// The method returns the name left in Download. The last backslash-separated segment of
        /// url becomes the local name. Characters 16 and 17 of that name (zero-based) become
        /// BaseLanguage, so the name needs at least 18 characters or Substring throws.
        /// </summary>
        public static string DownloadsFiles(string url)
        {
            string postfix = url.Split('\\')[url.Split('\\').Length - 1];
            string BaseLanguage = postfix.Substring(16, 2);
            string dPath = AppDomain.CurrentDomain.BaseDirectory + @"Data\FileUpload\Download\";
            if (!Directory.Exists(dPath))
            {
                Directory.CreateDirectory(dPath);
            }
            //针对转换后的文件和zip类型文件分开进行回显，原包为转换结果或其它文件类型
            //长度为2M
            int Blocklength = 1024*2048;
            //读取偏移位置
            int ReadPosition = 0;
            SoapHubServiceClient.SoapHubServiceClient soaps = new SoapHubServiceClient.SoapHubServiceClient();
            // The first call reads from offset 0, and fileLength is what remains after that block.
            // For example, with Size 5,000,000, 2,902,848 bytes remain. Further requests then go
            // to offsets 2,097,152 and 4,194,304, and fileLength drops to 805,696 and then 0, for
            // three calls in all.
            SoapHubServiceClient.DownloadFileInfo file = soaps.GetFile(url, ReadPosition, Blocklength);
                //总长度
            long fileLength = file.Size - Blocklength;
            long Fsize = file.Size;
            //创建文本，写入格式为流文格式，并以原文件格式命名并打开
            FileStream fs = new FileStream(dPath + postfix, FileMode.Create, FileAccess.Write);
            // The blocks are appended in arrival order, and ReadPosition is 0 here.
            fs.Write(file.Data, ReadPosition, file.Data.Length);
            //读取剩余字节
            while (fileLength > 0)
            {
                ReadPosition += Blocklength;
                file = soaps.GetFile(url, ReadPosition, Blocklength);
                fs.Write(file.Data, 0, file.Data.Length);
                if (fileLength > Blocklength)
                    fileLength -= Blocklength;
                else
                    fileLength = 0;
            }
            // The stream is closed before ZipUtil opens the path, so the whole file is on disk.
            fs.Close();
            // The unzip branch runs only when the size in the last response is at most 1 MiB and
            // ZipFileCount returns 1. Otherwise the downloaded name is returned unchanged.
            url = dPath + postfix;
            //判断zip内包含的文件数，结果为反回文件数的结果值
            int postint = ZipUtil.ZipFileCount(url);
            //判断文件大小是否小于1M
            //文件为ziop解压包且文件数为1时针对原始文件格式解压，针对文件格式后缀进行还原
            if (file.Size <= 1024 * 1024 && postint == 1)
            {
                string OldZipName = postfix;
                string outPath = AppDomain.CurrentDomain.BaseDirectory + @"Data\FileUpload\Transform\";
                string url1 = AppDomain.CurrentDomain.BaseDirectory + @"Data\FileUpload\Download\";                
                //判断文件目录是否存在，不存在创建指定目录
                if (!Directory.Exists(outPath))
                {
                    Directory.CreateDirectory(outPath);
                }
                string inputZip = ZipUtil.Decompress(url1+postfix, outPath);
				// The first path that GetFiles returns is taken as the unpacked file.
				string[] s = Directory.GetFiles(inputZip);
                if (postfix != null)
                {
                    postfix = s[0].Split('\\')[s[0].Split('\\').Length - 1];

                    string OldUnzipName = postfix;
                    //转换后的解压后的完整路径
                    string filepath = inputZip + postfix;
                    FileInfo finfo = new FileInfo(filepath);
                    string exc = Path.GetExtension(finfo.FullName);
                    string postnameold = postfix.Replace(exc, "");
                    //post为拼接后的文件名
                    string post = postnameold + "-" + BaseLanguage + exc;
                    // A dash and BaseLanguage go before the extension, so report.docx with en
                    // becomes report-en.docx. If that name already exists, a GUID is inserted
                    // before the dash. Replace removes every occurrence of the extension text, not
                    // only the last one.
                    FileInfo f2info = new FileInfo(dPath + post);
                    if (f2info.Exists)
                    {
                        post = postnameold + Guid.NewGuid().ToString() + "-" + BaseLanguage + exc;
                    }
                    //转换后的文件完成的完整路径，用于修改文件名，将转换后的文件复制到Downloads文件夹下
                    string oldname = outPath + OldUnzipName;
                    string newname = url1 + post;
                    // Directory.Move also moves a single file. Transform and the zip are then
                    // deleted, leaving only the renamed file.
                    Directory.Move(oldname, newname);
                    //删除指定目录
                    doFile.DeleteFolder(outPath);
                    postfix = post;
                    //删除包
                    doFile.DeleteFile(url1+OldZipName);
                }
                else
                {
                    postfix = string.Empty;
                }
            }
            
            return postfix;
        }
        /// <summary>
        /// This maps a case-sensitive extension to a newer one: .wps and .pdf to .doc, .xls and .et
        /// to .xlsx, and .ppt and .dps to .pptx. Any other value comes back unchanged.
        /// </summary>
        private static string KZname(string name)
        {
            string postname=string.Empty;
            switch (name)
            {
                case ".wps":
                    postname=".doc";
                    break;
                case ".xls":
                    postname=".xlsx";
                    break;
                case ".et":
                    postname = ".xlsx";
                    break;
                case ".ppt":
                    postname = ".pptx";
                    break;
                case ".dps":
                    postname = ".pptx";
                    break;
                case ".pdf":
                    postname = ".doc";
                    break;
                default:
                    postname = name;
                    break;
            }
            return postname;
        }
        /// <summary>
        /// Only names ending in .pdf, in any case, are counted. Other names and any exception
        /// return -1. The file is read as text and each /Type /Page match counts once. The [^s]
        /// keeps /Type /Pages nodes out of the count.
        /// </summary>
        public static int PageCount(string filename)
        {
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"\.pdf$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (re.IsMatch(filename))
            {
                try
                {
                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    StreamReader sr = new StreamReader(fs);
                    string strread = sr.ReadToEnd();
                    sr.Close();
                    re = new System.Text.RegularExpressions.Regex(@"/Type\s*/Page[^s]");
                    System.Text.RegularExpressions.MatchCollection mc = re.Matches(strread);
                    return mc.Count;
                }
                catch (Exception ex)
                {
                    return -1;
                }

            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// Only the folder of the chosen name is used. The source is copied there under its own
        /// name and overwrites an existing file, so choosing a.zip for source b.zip writes b.zip.
        /// Cancelling copies nothing.
        /// </summary>
        public static void FileSaveAs(string filename, string fullpath)
        {

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = filename;
            sfd.Filter = "压缩包|*.zip";

            if (sfd.ShowDialog()==true)
            {
                string path = Path.GetDirectoryName(sfd.FileName.ToString());
                File.Copy(fullpath, Path.Combine(path, Path.GetFileName(fullpath)), true);
            }
        }

        /// <summary>
        /// An empty name opens Download and creates it first if needed. An existing file or folder
        /// of that name is opened by the shell. Any other name opens Download without creating it.
        /// A null name throws on Equals.
        /// </summary>
        public static void OpenTraEndFile(string filename)
        {
            if (filename.Equals(string.Empty))
            {
                string dPath = AppDomain.CurrentDomain.BaseDirectory + @"Data\FileUpload\Download\";
                if (!Directory.Exists(dPath))
                {
                    Directory.CreateDirectory(dPath);
                }
                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"Data\FileUpload\Download\");
            }
            else
            {
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"Data\FileUpload\Download\" + filename) || Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + @"Data\FileUpload\Download\" + filename))
                {
                    System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"Data\FileUpload\Download\" + filename);
                }
                else
                {
                    System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"Data\FileUpload\Download\");
                }
            }
        }

        /// <summary>
        /// The switch is case-sensitive, so .DOCX gets the default icon. "copy" has no dot, and
        /// unlisted values, including null, get File.png. Each call builds a new BitmapImage.
        /// </summary>
        public static BitmapImage DecIcon(string postfix)
        {
            BitmapImage stf=null;
            switch (postfix)
            {
                case ".txt":
                    stf = new BitmapImage(new Uri("pack://application:,,,/Images/ico/bluetext64.png")); ;
                    break;
                case ".doc":
                case ".wps":
                case ".docx":
                case ".dotx":
                    stf = new BitmapImage(new Uri("pack://application:,,,/Images/ico/word.png")); ;
                    break;
                case ".xls":
                case ".et":
                case ".xlsx":
                case ".xltx":
                    stf = new BitmapImage(new Uri("pack://application:,,,/Images/ico/Excle.png")); ;
                    break;
                case ".htm":
                case ".html":
                    stf = new BitmapImage(new Uri("pack://application:,,,/Images/ico/html.png"));
                    break;
                case ".idml":
                    stf = new BitmapImage(new Uri("pack://application:,,,/Images/ico/Id.png"));
                    break;
                case ".ppt":
                case ".dps":
                case ".pptx":
                case ".potx":
                    stf = new BitmapImage(new Uri("pack://application:,,,/Images/ico/pptx.png"));
                    break; 
                case ".mif":
                    stf = new BitmapImage(new Uri("pack://application:,,,/Images/ico/FM.png")); 
                    break; 
                case ".properties":
                    stf = new BitmapImage(new Uri("pack://application:,,,/Images/ico/Java Properties.png")); 
                    break; 
                case ".xml":
                    stf = new BitmapImage(new Uri("pack://application:,,,/Images/ico/Xml.png")); 
                    break; 
                case ".xlf":
                    stf = new BitmapImage(new Uri("pack://application:,,,/Images/ico/XLIFF File.png")); 
                    break; 
                case ".tmx":
                    stf = new BitmapImage(new Uri("pack://application:,,,/Images/ico/TMx.png"));
                    break;
                case ".ttx":
                    stf = new BitmapImage(new Uri("pack://application:,,,/Images/ico/ttx.png"));
                    break;
                case "copy":
                    stf = new BitmapImage(new Uri("pack://application:,,,/Images/ico/copy.png"));
                    break;
                case ".odt":
                    stf = new BitmapImage(new Uri("pack://application:,,,/Images/ico/odt.png"));
                    break;
                default:
                    stf = new BitmapImage(new Uri("pack://application:,,,/Images/ico/File.png"));
                    break;
            }
            return stf;
        }

        /// <summary>
        /// The file is read with Encoding.Default unless a byte-order mark overrides it. The text
        /// is then written to Transform as UTF-8 under the same base name with .txt, and the method
        /// returns that path.
        /// </summary>
        public static string TxtConvertUTF8(string path)
        {
            FileInfo _fileInfo = new FileInfo(path);
            FileStream _fileStreamReader = new FileStream(_fileInfo.FullName, FileMode.Open);
            StreamReader _reader = new StreamReader(_fileStreamReader, Encoding.Default);
            string txBasePath = AppDomain.CurrentDomain.BaseDirectory + @"Data\FileUpload\Transform\";
            // Transform is deleted before it is recreated, so earlier output there is lost.
            doFile.DeleteFolder(txBasePath);
            string _strText = _reader.ReadToEnd();
            _reader.Close();
            if (!Directory.Exists(txBasePath))
            {
                Directory.CreateDirectory(txBasePath);
            }
            string savepath = AppDomain.CurrentDomain.BaseDirectory + @"Data\FileUpload\Transform\" + Path.GetFileNameWithoutExtension(_fileInfo.FullName) + ".txt";
            // Encoding.UTF8 makes WriteAllText start the file with a byte-order mark.
            File.WriteAllText(savepath, _strText, Encoding.UTF8);
            return savepath;
        }
    }
}
