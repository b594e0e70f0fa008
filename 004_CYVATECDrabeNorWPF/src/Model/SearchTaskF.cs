using System.Collections.Generic;

namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// One file of a project (Project/FindProjectTaskF): its task, its original file and the
    /// restored file.
    /// </summary>
    public class SearchTaskF
    {
        public TB_Task TaskInfo { get; set; }

        public TB_File FileInfo { get; set; }

        public TB_File RestoreFileInfo { get; set; }
    }

    /// <summary>
    /// The reply of Project/FindProjectTaskF.
    /// </summary>
    public class List_SearchTaskF
    {
        public List<SearchTaskF> TaskFileL { get; set; }
    }

    /// <summary>
    /// One project of a project search.
    /// </summary>
    public class SearchPTask
    {
        public TB_Project Project { get; set; }
    }

    /// <summary>
    /// The JsonData of a project search reply.
    /// </summary>
    public class List_SearchPTask
    {
        public List<SearchPTask> ProjectList { get; set; }
    }

    /// <summary>
    /// A paged search reply (project/SearchCompanyProject, Project/SearchProjectByParas):
    /// RecordCount rows in all, JsonData the page as JSON.
    /// </summary>
    public class RunData
    {
        public long RecordCount { get; set; }

        public object JsonData { get; set; }
    }
}
