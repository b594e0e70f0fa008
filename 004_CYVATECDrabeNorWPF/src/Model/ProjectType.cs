namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// Values of TB_Project.ProjectType. 6 is the type this client creates its file projects
    /// with and counts and lists them by (SpellAPIAndSqlMethods CreateProject, GetProjectCount,
    /// GetProjectByPage).
    /// </summary>
    public enum ProjectTypeEnum
    {
        WebProject = 6
    }

    /// <summary>
    /// Project types of the PDF conversion (PDF_Main / Picture through CreateNewProject).
    /// </summary>
    public static class ProjectType
    {
        /// <summary>
        /// PDF 转换 (convert only)
        /// </summary>
        public const int PDFRestore = 7;

        /// <summary>
        /// PDF 转换并翻译
        /// </summary>
        public const int PDFTranslate = 8;
    }
}
