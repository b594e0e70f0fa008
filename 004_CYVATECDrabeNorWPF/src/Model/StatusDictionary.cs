using System.Collections.Generic;

namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// 状态字典: one entry of Dictionary/GetAllDictionary, e.g. DicKey "ProjectStatus", Type the
    /// status code and DicValue its text.
    /// </summary>
    public class StatusDictionary
    {
        public string DicKey { get; set; }

        public int Type { get; set; }

        public string DicValue { get; set; }
    }

    /// <summary>
    /// The reply of Dictionary/GetAllDictionary.
    /// </summary>
    public class ListStatusDictionary
    {
        public List<StatusDictionary> AppDictionaryList { get; set; }
    }
}
