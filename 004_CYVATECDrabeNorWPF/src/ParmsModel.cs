using System;
using System.Collections.Generic;
using System.Web;
using CYVATEC.DrabeNor.WPF.Model;

namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// HttpControl GET或POST方法的参数
    /// </summary>
    public class ParmsModel
    {
        /// <summary>
        /// 项目名
        /// </summary>
        public string PName { get; set; }
        /// <summary>
        /// 项目
        /// </summary>
        public TB_Project Project { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public List<FileModels> Files { get; set; }
        /// <summary>
        /// 源语言
        /// </summary>
        public string SrcLang { get; set; }
        /// <summary>
        /// 目标语言
        /// </summary>
        public List<string> TgtLang { get; set; }

        /// <summary>
        /// 手动分段传Guid值过来
        /// </summary>
        public string Guid { get; set; }
        /// <summary>
        /// Files and Project start non-null, so callers can fill them directly. SrcLang, TgtLang
        /// and Guid stay null until set.
        /// </summary>
        public ParmsModel()
        {
            Files = new List<FileModels>();
            Project = new TB_Project();
        }

    }
    /// <summary>
    /// File content travels as a string in ByteInfo rather than a byte array, so sender and
    /// receiver must agree on how the bytes become text.
    /// </summary>
    public class FileModels
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 文件的Byte
        /// </summary>
        public string ByteInfo { get; set; }



    }
    /// <summary>
    /// Inherits Passport, so each project-creation call carries the login token. TgtLangNo is an
    /// array, so one project can cover several target languages.
    /// </summary>
    public class Paras_AddPorjectEasyModel : BaseParas
    {
        /// <summary>
        /// 工程名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 最小值匹配率
        /// </summary>
        public int MinMatchRate { get; set; }

        /// <summary>
        /// 源语言
        /// </summary>
        public int SrcLangNo { get; set; }
        /// <summary>
        /// 目标语言（多语言）
        /// </summary>
        public int[] TgtLangNo { get; set; }
        /// <summary>
        /// 文件Ids
        /// </summary>
        public string[] FileIds { get; set; }

    }



    public class BaseParas
    {
        /// <summary>
        /// 护照（由Login接口返回获得）
        /// </summary>
        public string Passport { get; set; }
    }

    public class TgtLang
    {
        /// <summary>
        /// 语言编码字符
        /// </summary>
        public string TgtLangStr { get; set; }
    }

    /// <summary>
    /// The lowercase names are kept as they stand, because renaming them changes the names a
    /// name-based serializer writes. dId is a double to match segment Ids elsewhere.
    /// </summary>
    public class FragmentMemorySearch
    {
        public string srcText { set; get; }
        public int langNo { set; get; }
        public string projectId { set; get; }
        public int subPId { set; get; }
        public string taskId { set; get; }
        public double dId { set; get; }
        public int Minimum { get; set; }
    }

    public class DownLoadFilesInfo
    {
        public string Account { set; get; }

        /// <summary>
        /// Null until assigned, since no constructor creates the list.
        /// </summary>
        public List<string> Ids { set; get; }
    }
}
