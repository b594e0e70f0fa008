namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// 文件: an uploaded or restored file (File/UploadFile, Project/AddProject,
    /// Project/FindProjectTaskF); ErrorResult is set when the upload failed.
    /// </summary>
    public class TB_File
    {
        public string Id { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        public string Name { get; set; }

        public string ErrorResult { get; set; }
    }
}
