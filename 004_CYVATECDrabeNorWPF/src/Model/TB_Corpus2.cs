namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// 语料: one sentence pair of a memory, from the server (Memory/Search, Memory/RelatedSearch)
    /// or from the account's local {Account}_Corpus table.
    /// </summary>
    public class TB_Corpus2
    {
        public string Id { get; set; }

        /// <summary>
        /// 源语言编号
        /// </summary>
        public int LangNo { get; set; }

        /// <summary>
        /// 源语言文本 (the local table's Text column)
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 源语言文本 (as the server sends and takes it)
        /// </summary>
        public string SrcText { get; set; }

        /// <summary>
        /// 目标语言编号
        /// </summary>
        public int TgtLangNo { get; set; }

        /// <summary>
        /// 目标语言文本
        /// </summary>
        public string TgtText { get; set; }

        public string MemoryId { get; set; }

        public bool IsPrivate { get; set; }

        public string Domain { get; set; }

        /// <summary>
        /// The columns of FilesEdit's corpus side panel (dataGrid1).
        /// </summary>
        public int Num { get; set; }

        public string Status { get; set; }

        public string OriginalText { get; set; }

        public string Tgt { get; set; }

        public string Source { get; set; }
    }
}
