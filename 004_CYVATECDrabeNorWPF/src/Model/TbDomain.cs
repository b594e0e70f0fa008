using System.Collections.Generic;

namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// 领域: one entry of Domain/GetByDomain.
    /// </summary>
    public class TbDomain
    {
        /// <summary>
        /// 15-digit domain code; a level-2 code starts with the first five digits of its parent.
        /// </summary>
        public long Code { get; set; }

        /// <summary>
        /// 级别: 1 or 2
        /// </summary>
        public int LV { get; set; }

        /// <summary>
        /// JSON text holding the names, {"Name":{"zs":...,"en":...}}.
        /// </summary>
        public string Domain { get; set; }
    }

    /// <summary>
    /// The reply of Domain/GetByDomain.
    /// </summary>
    public class ListDomain : BaseResult
    {
        public List<TbDomain> DomainList { get; set; }
    }
}
