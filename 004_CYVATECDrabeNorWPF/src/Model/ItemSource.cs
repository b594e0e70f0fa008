namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// The output format PDF_Main asks of the server's conversion (CreateNewProject's
    /// PDF_OutputFormat): PDF_Main converts to DOCX, which is 3, as in Picture (1 TXT, 3 DOCX,
    /// 7 PDF) and CreateNewProject's default.
    /// </summary>
    public static class ItemSource
    {
        public const int Server = 3;
    }
}
