using System.Collections.Generic;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    /// <summary>
    /// Term table for one file, keyed by Id, with its term segments.
    /// </summary>
    public class TermTab
    {
        public int Id { get; set; }
        public string filename { get; set; }
        public List<TSegTerm> Segs { get; set; }
    }

    /// <summary>
    /// One source term and its language.
    /// </summary>
    public class TSegTerm
    {
        public string srcLang { get; set; }
        public string srcStr { get; set; }
    }
}
