using System.Web;
using MongoDB.Bson;

namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// The lowercase names are kept as they stand. isCreate defaults to false, and id is null until
    /// set.
    /// </summary>
    public class SegComSearch
    {
        public string id { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string note { get; set; }
        /// <summary>
        /// 语料Id
        /// </summary>
        public string segId { get; set; }
        /// <summary>
        ///账户
        /// </summary>
        public string account { get; set; }
        /// <summary>
        /// 是否创建工程
        /// </summary>
        public bool isCreate { get; set; }
    }
}
