using System.IO;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    /// <summary>
    /// 文件、文件夹删除
    /// </summary>
    public class doFile
    {
        /// <summary>
        /// 删除文件夹及其中全部内容，不存在则不处理
        /// </summary>
        public static void DeleteFolder(string dir)
        {
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }

        /// <summary>
        /// 删除文件，不存在则不处理
        /// </summary>
        public static void DeleteFile(string file)
        {
            if (File.Exists(file))
                File.Delete(file);
        }
    }
}
