/*
 * Extends BaseResult with a response GUID string and the target text.
 */
using CYVATEC.DrabeNor.WPF.Model;
namespace CYVATEC.DrabeNor.WPF
{
    public class TransTextResult : BaseResult
    {
        public string ResponseGuid { get; set; }
        public string TgtText { get; set; }
    }
}
