namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// One file to send to File/UploadFile.
    /// </summary>
    public class ParasUploadFile
    {
        public string Passport { get; set; }

        public string FileName { get; set; }

        /// <summary>
        /// 文件内容
        /// </summary>
        public byte[] Data { get; set; }
    }
}
