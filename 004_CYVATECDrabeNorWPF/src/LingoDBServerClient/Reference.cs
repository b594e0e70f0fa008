namespace CYVATEC.DrabeNor.WPF.LingoDBServerClient {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserTagOperators", Namespace="http://schemas.datacontract.org/2004/07/zalteRel.CorpusOperator")]
    public enum UserTagOperators : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AND = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OR = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TagType", Namespace="http://schemas.datacontract.org/2004/07/zalteRel.Converter")]
    public enum TagType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Begin = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        End = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StandAlone = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LingoDBServerClient.ILingoDBServer")]
    public interface ILingoDBServer {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/DoWork", ReplyAction="http://tempuri.org/ILingoDBServer/DoWorkResponse")]
        void DoWork();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/DoWork", ReplyAction="http://tempuri.org/ILingoDBServer/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/GetPersonalTU", ReplyAction="http://tempuri.org/ILingoDBServer/GetPersonalTUResponse")]
        string GetPersonalTU(string srcLang, string tgtLang, string Key, System.Collections.Generic.List<string> tags, string ClientId, int limit);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/GetPersonalTU", ReplyAction="http://tempuri.org/ILingoDBServer/GetPersonalTUResponse")]
        System.IAsyncResult BeginGetPersonalTU(string srcLang, string tgtLang, string Key, System.Collections.Generic.List<string> tags, string ClientId, int limit, System.AsyncCallback callback, object asyncState);
        
        string EndGetPersonalTU(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/getGEs", ReplyAction="http://tempuri.org/ILingoDBServer/getGEsResponse")]
        System.Collections.Generic.List<GE> getGEs(string Key, string srcLang, string tgtLang, System.Collections.Generic.List<string> tags, string ClientId, int limit);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/getGEs", ReplyAction="http://tempuri.org/ILingoDBServer/getGEsResponse")]
        System.IAsyncResult BegingetGEs(string Key, string srcLang, string tgtLang, System.Collections.Generic.List<string> tags, string ClientId, int limit, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<GE> EndgetGEs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/InsertTaskReturn", ReplyAction="http://tempuri.org/ILingoDBServer/InsertTaskReturnResponse")]
        string InsertTaskReturn(string _tb_task);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/InsertTaskReturn", ReplyAction="http://tempuri.org/ILingoDBServer/InsertTaskReturnResponse")]
        System.IAsyncResult BeginInsertTaskReturn(string _tb_task, System.AsyncCallback callback, object asyncState);
        
        string EndInsertTaskReturn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/InsertAgileProjectReturn", ReplyAction="http://tempuri.org/ILingoDBServer/InsertAgileProjectReturnResponse")]
        string InsertAgileProjectReturn(string _TB_Project_So);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/InsertAgileProjectReturn", ReplyAction="http://tempuri.org/ILingoDBServer/InsertAgileProjectReturnResponse")]
        System.IAsyncResult BeginInsertAgileProjectReturn(string _TB_Project_So, System.AsyncCallback callback, object asyncState);
        
        string EndInsertAgileProjectReturn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/getUrlTask", ReplyAction="http://tempuri.org/ILingoDBServer/getUrlTaskResponse")]
        TB_Task_So getUrlTask(string TaskId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/getUrlTask", ReplyAction="http://tempuri.org/ILingoDBServer/getUrlTaskResponse")]
        System.IAsyncResult BegingetUrlTask(string TaskId, System.AsyncCallback callback, object asyncState);
        
        TB_Task_So EndgetUrlTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/getTB_Project_So", ReplyAction="http://tempuri.org/ILingoDBServer/getTB_Project_SoResponse")]
        TB_Project_So getTB_Project_So(string ProjectId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/getTB_Project_So", ReplyAction="http://tempuri.org/ILingoDBServer/getTB_Project_SoResponse")]
        System.IAsyncResult BegingetTB_Project_So(string ProjectId, System.AsyncCallback callback, object asyncState);
        
        TB_Project_So EndgetTB_Project_So(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/InsertTermTab", ReplyAction="http://tempuri.org/ILingoDBServer/InsertTermTabResponse")]
        void InsertTermTab(string data, string _ClientId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/InsertTermTab", ReplyAction="http://tempuri.org/ILingoDBServer/InsertTermTabResponse")]
        System.IAsyncResult BeginInsertTermTab(string data, string _ClientId, System.AsyncCallback callback, object asyncState);
        
        void EndInsertTermTab(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/updateTB_Task_So", ReplyAction="http://tempuri.org/ILingoDBServer/updateTB_Task_SoResponse")]
        void updateTB_Task_So(string _T, string task_Id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/updateTB_Task_So", ReplyAction="http://tempuri.org/ILingoDBServer/updateTB_Task_SoResponse")]
        System.IAsyncResult BeginupdateTB_Task_So(string _T, string task_Id, System.AsyncCallback callback, object asyncState);
        
        void EndupdateTB_Task_So(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/InsertTB_Segs_So", ReplyAction="http://tempuri.org/ILingoDBServer/InsertTB_Segs_SoResponse")]
        void InsertTB_Segs_So(string _TB_Segs_So);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/InsertTB_Segs_So", ReplyAction="http://tempuri.org/ILingoDBServer/InsertTB_Segs_SoResponse")]
        System.IAsyncResult BeginInsertTB_Segs_So(string _TB_Segs_So, System.AsyncCallback callback, object asyncState);
        
        void EndInsertTB_Segs_So(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/updateAgileProject", ReplyAction="http://tempuri.org/ILingoDBServer/updateAgileProjectResponse")]
        void updateAgileProject(string _AgileProject, string Id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/updateAgileProject", ReplyAction="http://tempuri.org/ILingoDBServer/updateAgileProjectResponse")]
        System.IAsyncResult BeginupdateAgileProject(string _AgileProject, string Id, System.AsyncCallback callback, object asyncState);
        
        void EndupdateAgileProject(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/PersonalTUCreate", ReplyAction="http://tempuri.org/ILingoDBServer/PersonalTUCreateResponse")]
        bool PersonalTUCreate(string srclang, string srctext, string tgttext, string tgtlang, string ClientId, string tags);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/PersonalTUCreate", ReplyAction="http://tempuri.org/ILingoDBServer/PersonalTUCreateResponse")]
        System.IAsyncResult BeginPersonalTUCreate(string srclang, string srctext, string tgttext, string tgtlang, string ClientId, string tags, System.AsyncCallback callback, object asyncState);
        
        bool EndPersonalTUCreate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/GetPersonalTUtgtText", ReplyAction="http://tempuri.org/ILingoDBServer/GetPersonalTUtgtTextResponse")]
        string GetPersonalTUtgtText(string srclang, string srctext, string tgtlang, string ClientId, System.Collections.Generic.List<string> tags, string AccountId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/GetPersonalTUtgtText", ReplyAction="http://tempuri.org/ILingoDBServer/GetPersonalTUtgtTextResponse")]
        System.IAsyncResult BeginGetPersonalTUtgtText(string srclang, string srctext, string tgtlang, string ClientId, System.Collections.Generic.List<string> tags, string AccountId, System.AsyncCallback callback, object asyncState);
        
        string EndGetPersonalTUtgtText(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/InsertPersonalTUAndEng", ReplyAction="http://tempuri.org/ILingoDBServer/InsertPersonalTUAndEngResponse")]
        void InsertPersonalTUAndEng(string SrclangCode, string SrcLangStr, string TgtLangCode, string TgtLangStr, string _ClientId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/InsertPersonalTUAndEng", ReplyAction="http://tempuri.org/ILingoDBServer/InsertPersonalTUAndEngResponse")]
        System.IAsyncResult BeginInsertPersonalTUAndEng(string SrclangCode, string SrcLangStr, string TgtLangCode, string TgtLangStr, string _ClientId, System.AsyncCallback callback, object asyncState);
        
        void EndInsertPersonalTUAndEng(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/FindAsByWhere", ReplyAction="http://tempuri.org/ILingoDBServer/FindAsByWhereResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, CYVATEC.DrabeNor.WPF.LingoDBServerClient.GeSeg>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<CYVATEC.DrabeNor.WPF.LingoDBServerClient.XLFSeg>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<CYVATEC.DrabeNor.WPF.LingoDBServerClient.GE>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.GE))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.Domain))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.GeInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<CYVATEC.DrabeNor.WPF.LingoDBServerClient.GeCom>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.GeCom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<CYVATEC.DrabeNor.WPF.LingoDBServerClient.GeMisc>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.GeMisc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.GeSeg))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.TB_Task_So))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.TB_Project_So))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<CYVATEC.DrabeNor.WPF.LingoDBServerClient.TB_Project_So>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.ObjectId))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.AgileProject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.AgileProjectStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<CYVATEC.DrabeNor.WPF.LingoDBServerClient.AgileTask>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.AgileTask))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.AgileTaskStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.GBCorpusFilter))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.CorpusFilter))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.Domain1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.UserTagOperators))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.TMCorpusFilter))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<CYVATEC.DrabeNor.WPF.LingoDBServerClient.XLFSeg>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.XLFSeg))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<CYVATEC.DrabeNor.WPF.LingoDBServerClient.SegCom>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.SegCom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.TagConvertCache))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<CYVATEC.DrabeNor.WPF.LingoDBServerClient.TagType>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.TagType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CYVATEC.DrabeNor.WPF.LingoDBServerClient.LargeHtmlAgileProject))]
        System.Collections.Generic.List<TB_Project_So> FindAsByWhere(string id, int limit, object sort, System.Collections.Generic.List<string> fields);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/FindAsByWhere", ReplyAction="http://tempuri.org/ILingoDBServer/FindAsByWhereResponse")]
        System.IAsyncResult BeginFindAsByWhere(string id, int limit, object sort, System.Collections.Generic.List<string> fields, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TB_Project_So> EndFindAsByWhere(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/DelectPersonalTU", ReplyAction="http://tempuri.org/ILingoDBServer/DelectPersonalTUResponse")]
        bool DelectPersonalTU(System.Collections.Generic.Dictionary<string, string> dic);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/DelectPersonalTU", ReplyAction="http://tempuri.org/ILingoDBServer/DelectPersonalTUResponse")]
        System.IAsyncResult BeginDelectPersonalTU(System.Collections.Generic.Dictionary<string, string> dic, System.AsyncCallback callback, object asyncState);
        
        bool EndDelectPersonalTU(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/InsertPersonalTU", ReplyAction="http://tempuri.org/ILingoDBServer/InsertPersonalTUResponse")]
        void InsertPersonalTU(string _ClientId, string perlist, string srclang, string tgtlang);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/InsertPersonalTU", ReplyAction="http://tempuri.org/ILingoDBServer/InsertPersonalTUResponse")]
        System.IAsyncResult BeginInsertPersonalTU(string _ClientId, string perlist, string srclang, string tgtlang, System.AsyncCallback callback, object asyncState);
        
        void EndInsertPersonalTU(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/GetTB_Task_SoById", ReplyAction="http://tempuri.org/ILingoDBServer/GetTB_Task_SoByIdResponse")]
        string GetTB_Task_SoById(string UserAccount_Id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/GetTB_Task_SoById", ReplyAction="http://tempuri.org/ILingoDBServer/GetTB_Task_SoByIdResponse")]
        System.IAsyncResult BeginGetTB_Task_SoById(string UserAccount_Id, System.AsyncCallback callback, object asyncState);
        
        string EndGetTB_Task_SoById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/GetTB_Task_SoByIdAndName", ReplyAction="http://tempuri.org/ILingoDBServer/GetTB_Task_SoByIdAndNameResponse")]
        string GetTB_Task_SoByIdAndName(string task_id, string filename);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/GetTB_Task_SoByIdAndName", ReplyAction="http://tempuri.org/ILingoDBServer/GetTB_Task_SoByIdAndNameResponse")]
        System.IAsyncResult BeginGetTB_Task_SoByIdAndName(string task_id, string filename, System.AsyncCallback callback, object asyncState);
        
        string EndGetTB_Task_SoByIdAndName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/GetTM", ReplyAction="http://tempuri.org/ILingoDBServer/GetTMResponse")]
        string GetTM(string _ClientId, string text, string srclangCode, string tgtlangCode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/GetTM", ReplyAction="http://tempuri.org/ILingoDBServer/GetTMResponse")]
        System.IAsyncResult BeginGetTM(string _ClientId, string text, string srclangCode, string tgtlangCode, System.AsyncCallback callback, object asyncState);
        
        string EndGetTM(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/UpdateComment", ReplyAction="http://tempuri.org/ILingoDBServer/UpdateCommentResponse")]
        string UpdateComment(string Task_So_ID, string name, string Content, string UserName, string GId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/UpdateComment", ReplyAction="http://tempuri.org/ILingoDBServer/UpdateCommentResponse")]
        System.IAsyncResult BeginUpdateComment(string Task_So_ID, string name, string Content, string UserName, string GId, System.AsyncCallback callback, object asyncState);
        
        string EndUpdateComment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/UpdateTransSegs", ReplyAction="http://tempuri.org/ILingoDBServer/UpdateTransSegsResponse")]
        string UpdateTransSegs(string transStr, string strTgt, string Client);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/UpdateTransSegs", ReplyAction="http://tempuri.org/ILingoDBServer/UpdateTransSegsResponse")]
        System.IAsyncResult BeginUpdateTransSegs(string transStr, string strTgt, string Client, System.AsyncCallback callback, object asyncState);
        
        string EndUpdateTransSegs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/getTB_Project_SoById", ReplyAction="http://tempuri.org/ILingoDBServer/getTB_Project_SoByIdResponse")]
        string getTB_Project_SoById(string id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/getTB_Project_SoById", ReplyAction="http://tempuri.org/ILingoDBServer/getTB_Project_SoByIdResponse")]
        System.IAsyncResult BegingetTB_Project_SoById(string id, System.AsyncCallback callback, object asyncState);
        
        string EndgetTB_Project_SoById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/gegStr", ReplyAction="http://tempuri.org/ILingoDBServer/gegStrResponse")]
        System.Collections.Generic.List<string> gegStr(string str, string _ClientId, string SrcLangCode, string TgtLangCode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/gegStr", ReplyAction="http://tempuri.org/ILingoDBServer/gegStrResponse")]
        System.IAsyncResult BegingegStr(string str, string _ClientId, string SrcLangCode, string TgtLangCode, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<string> EndgegStr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILingoDBServer/getPromp", ReplyAction="http://tempuri.org/ILingoDBServer/getPrompResponse")]
        System.Collections.Generic.Dictionary<string, string> getPromp(string srcCode, string tgtCode, string srcText, string _ClientId, int lim);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILingoDBServer/getPromp", ReplyAction="http://tempuri.org/ILingoDBServer/getPrompResponse")]
        System.IAsyncResult BegingetPromp(string srcCode, string tgtCode, string srcText, string _ClientId, int lim, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndgetPromp(System.IAsyncResult result);
    }
}
