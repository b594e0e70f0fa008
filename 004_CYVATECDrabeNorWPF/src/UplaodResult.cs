/*
 * Holds a boolean res and the jsonrpc and id strings, and does not derive from Result.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CYVATEC.DrabeNor.WPF
{
    class UplaodResult
    { 
        public bool res { get; set; }
        public string jsonrpc { get; set; }
        public string id { get; set; }
    }
}
