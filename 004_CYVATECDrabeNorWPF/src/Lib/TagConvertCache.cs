using System.Collections.Generic;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    /// <summary>
    /// Output of TagConverter.Convert: the converted text plus the captured tags indexed by
    /// placeholder number.
    /// </summary>
    public class TagConvertCache
    {
        public string ConvertedText { get; set; }
        /// <summary>
        /// Position n holds the tag that placeholder n replaced.
        /// </summary>
        public List<string> TagList { get; set; }
        public List<TagType> TypeList { get; set; }
    }
}
