using System.Collections.Generic;

namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// One page of memories as the screens show it (SpellAPIAndSqlMethods.GetMemorysByPage).
    /// </summary>
    public class ListTbMemory
    {
        public List<TbMemory> MemoryList { get; set; }

        public long RecordCount { get; set; }
    }

    /// <summary>
    /// The reply of Memory/GetMemorysByPageV2: each entry is a memory with its language groups.
    /// </summary>
    public class List_TB_Memory : BaseResult
    {
        public List<MMemory> MemoryLangList { get; set; }

        public long RecordCount { get; set; }
    }

    /// <summary>
    /// The reply of Memory/GetMMemoryByIds.
    /// </summary>
    public class ListMMemory
    {
        public List<MMemory> MMemoryList { get; set; }
    }

    /// <summary>
    /// A memory with the language groups it holds (Memory/GetMemoryByMeName, Memory/GetMMemoryByIds,
    /// and the entries of Memory/GetMemorysByPageV2, which name the groups MemoryGroup).
    /// </summary>
    public class MMemory
    {
        public TbMemory Memory { get; set; }

        public List<TbMemoryGroup> MemoryGroupList { get; set; }

        public List<TbMemoryGroup> MemoryGroup
        {
            get { return MemoryGroupList; }
            set { MemoryGroupList = value; }
        }
    }

    /// <summary>
    /// One language group of a memory: a source and target language number.
    /// </summary>
    public class TbMemoryGroup : MemoryLanguage
    {
    }
}
