using CYVATEC.DrabeNor.Model;
using System.IO;
using System.Web.Script.Serialization;

namespace CYVATEC.DrabeNor.Model
{
    public class FileBase
    {
        /// <summary>
        /// 文件上传结果
        /// 将通过文件校验服务
        /// 返回结果，如果上传校验成功，
        /// 真：True -- 表示上传和校验通过
        /// 假：False -- 表示上传出现错误，或校验不通过
        /// </summary>
        public bool Result { get; set; }

        /// <summary>
        /// 上传结果不真时，将返回错误信息
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 文件完整路径
        /// 不能为空
        /// </summary>
        private string path { get; set; }
        public string Path
        {
            get{ return path; }
            set
            {
                // Stored unchanged; Bytes and Name derive from it on each read, so changing Path
                // later redirects both.
                path = value;
            }
        }

        /// <summary>
        /// 文件字节数组
        /// </summary>
        public byte[] Bytes 
        {
            // Reads the whole file from disk on every access, with no caching; a null, empty or
            // missing path throws here, not at construction.
            get { return File.ReadAllBytes(path); }
        }

        /// <summary>
        /// 从上传成功起，就将拥有一个上传完成后的文件名
        /// 上传完成后的文件将被保留，并使用唯一代码命名。
        /// 
        /// 文件上传过程中，处理上传文件的结果，可以是的文件名和路径发生调整
        /// 
        /// 上传和校验总是以文件名为依据进行的。
        /// </summary>
        public string Name { get { return System.IO.Path.GetFileName(path); } }

        /// <summary>
        /// 在文件上传以后，并完成校验以后
        /// 通过校验的文件将得到一个非0 固长为16位的GUID字符串
        /// 这是文件的ID GUID字符串
        /// </summary>
        public string FileId { get; set; } 

        /// <summary>
        /// 这是由调用者 自行定义的 全系统唯一的一个编号字符串
        /// 它在文件的使用中将起重要作用
        /// 所有持久化的文件信息 及其上传结果信息都将由这个SrcCode来组织，起到取用和交换信息的作用
        /// 每种不同的应用领域都必须有自己唯一的编号空间，以避免有可能使用错误的SrcCode而导致的混乱
        /// </summary>
        public string SrcCode { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FileBase(string path, string srcCode)
        {
            this.Path = path;
            this.SrcCode = srcCode;
        }

        public void FileUploadAndCheck()
        {
            
        }
    }
}
