namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// Restore state of a task (Parser/ReadRestoreResult): IsSucess once the restored file,
    /// ResultFileId, is ready.
    /// </summary>
    public class M_ParserResult
    {
        public bool IsSucess { get; set; }

        public string ResultFileId { get; set; }
    }
}
