using System.Linq;
using System.Text;
using Ionic.Zip;

namespace ZipFileDispose
{
    /// <summary>
    /// zip 包处理
    /// </summary>
    public class ZipUtil
    {
        /// <summary>
        /// zip 包内的文件数；不是 zip 包时为 0
        /// </summary>
        public static int ZipFileCount(string zipPath)
        {
            if (!ZipFile.IsZipFile(zipPath))
                return 0;
            using (ZipFile zip = ZipFile.Read(zipPath, new ReadOptions { Encoding = Encoding.Default }))
            {
                return zip.Entries.Count(o => !o.IsDirectory);
            }
        }

        /// <summary>
        /// 解压到 outPath，返回解压所在的目录
        /// </summary>
        public static string Decompress(string zipPath, string outPath)
        {
            using (ZipFile zip = ZipFile.Read(zipPath, new ReadOptions { Encoding = Encoding.Default }))
            {
                CYVATEC.DrabeNor.WPF.Lib.SpellAPIAndSqlMethods.ExtractZipTo(zip, outPath);
            }
            return outPath;
        }
    }
}
