/*
 * Result type from BaseResult that adds a ShareList of TB_Language2 entries.
 */
using System.Collections.Generic;

namespace CYVATEC.DrabeNor.WPF.Model.NewApi
{
    public class ListLanguage2 : BaseResult
    {
        public List<TB_Language2> ShareList { get; set; }
    }
}
