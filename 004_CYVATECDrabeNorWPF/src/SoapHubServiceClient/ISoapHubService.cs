#pragma warning disable 1591

namespace CYVATEC.DrabeNor.WPF.SoapHubServiceClient {
    using System.Runtime.Serialization;
    using System;
    
    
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserTagOperators", Namespace="http://schemas.datacontract.org/2004/07/zalteRel.BaseEntity")]
    public enum UserTagOperators : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AND = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OR = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SoapHubServiceClient.ISoapHubService")]
    public interface ISoapHubService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/DoWork", ReplyAction="http://tempuri.org/ISoapHubService/DoWorkResponse")]
        int DoWork(int x, int y);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/DoWork", ReplyAction="http://tempuri.org/ISoapHubService/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(int x, int y, System.AsyncCallback callback, object asyncState);
        
        int EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/GetServiceHostAddress", ReplyAction="http://tempuri.org/ISoapHubService/GetServiceHostAddressResponse")]
        string GetServiceHostAddress();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/GetServiceHostAddress", ReplyAction="http://tempuri.org/ISoapHubService/GetServiceHostAddressResponse")]
        System.IAsyncResult BeginGetServiceHostAddress(System.AsyncCallback callback, object asyncState);
        
        string EndGetServiceHostAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/SendFile", ReplyAction="http://tempuri.org/ISoapHubService/SendFileResponse")]
        string SendFile(string fileName, byte[] fileData, bool isAppend);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/SendFile", ReplyAction="http://tempuri.org/ISoapHubService/SendFileResponse")]
        System.IAsyncResult BeginSendFile(string fileName, byte[] fileData, bool isAppend, System.AsyncCallback callback, object asyncState);
        
        string EndSendFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/GetFile", ReplyAction="http://tempuri.org/ISoapHubService/GetFileResponse")]
        DownloadFileInfo GetFile(string fileName, long offset, long length);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/GetFile", ReplyAction="http://tempuri.org/ISoapHubService/GetFileResponse")]
        System.IAsyncResult BeginGetFile(string fileName, long offset, long length, System.AsyncCallback callback, object asyncState);
        
        DownloadFileInfo EndGetFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/CreateProjectRepo", ReplyAction="http://tempuri.org/ISoapHubService/CreateProjectRepoResponse")]
        bool CreateProjectRepo(string projectId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/CreateProjectRepo", ReplyAction="http://tempuri.org/ISoapHubService/CreateProjectRepoResponse")]
        System.IAsyncResult BeginCreateProjectRepo(string projectId, System.AsyncCallback callback, object asyncState);
        
        bool EndCreateProjectRepo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/GetAtsKey", ReplyAction="http://tempuri.org/ISoapHubService/GetAtsKeyResponse")]
        string GetAtsKey();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/GetAtsKey", ReplyAction="http://tempuri.org/ISoapHubService/GetAtsKeyResponse")]
        System.IAsyncResult BeginGetAtsKey(System.AsyncCallback callback, object asyncState);
        
        string EndGetAtsKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/Translate", ReplyAction="http://tempuri.org/ISoapHubService/TranslateResponse")]
        System.Collections.Generic.List<string> Translate(System.Collections.Generic.List<string> srcTexts, string srcLangCode, string tgtLangCode, string atsKey);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/Translate", ReplyAction="http://tempuri.org/ISoapHubService/TranslateResponse")]
        System.IAsyncResult BeginTranslate(System.Collections.Generic.List<string> srcTexts, string srcLangCode, string tgtLangCode, string atsKey, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<string> EndTranslate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/TranslateLargeHtml", ReplyAction="http://tempuri.org/ISoapHubService/TranslateLargeHtmlResponse")]
        System.Collections.Generic.List<string> TranslateLargeHtml(System.Collections.Generic.List<string> srcTexts, string srcLangCode, string tgtLangCode, string atsKey);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/TranslateLargeHtml", ReplyAction="http://tempuri.org/ISoapHubService/TranslateLargeHtmlResponse")]
        System.IAsyncResult BeginTranslateLargeHtml(System.Collections.Generic.List<string> srcTexts, string srcLangCode, string tgtLangCode, string atsKey, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<string> EndTranslateLargeHtml(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/TranslateKsoap", ReplyAction="http://tempuri.org/ISoapHubService/TranslateKsoapResponse")]
        string TranslateKsoap(string srcTextsInline, string srcLangCode, string tgtLangCode, string atsKey);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/TranslateKsoap", ReplyAction="http://tempuri.org/ISoapHubService/TranslateKsoapResponse")]
        System.IAsyncResult BeginTranslateKsoap(string srcTextsInline, string srcLangCode, string tgtLangCode, string atsKey, System.AsyncCallback callback, object asyncState);
        
        string EndTranslateKsoap(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/DetectLangCodeAndTranslate", ReplyAction="http://tempuri.org/ISoapHubService/DetectLangCodeAndTranslateResponse")]
        System.Collections.Generic.List<string> DetectLangCodeAndTranslate(System.Collections.Generic.List<string> srcTexts, string tgtLangCode, string atsKey);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/DetectLangCodeAndTranslate", ReplyAction="http://tempuri.org/ISoapHubService/DetectLangCodeAndTranslateResponse")]
        System.IAsyncResult BeginDetectLangCodeAndTranslate(System.Collections.Generic.List<string> srcTexts, string tgtLangCode, string atsKey, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<string> EndDetectLangCodeAndTranslate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/DYT_Translate", ReplyAction="http://tempuri.org/ISoapHubService/DYT_TranslateResponse")]
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> DYT_Translate(System.Collections.Generic.List<string> srcTexts, string srcLangCode, System.Collections.Generic.List<string> tgtLangCodes, string companyKey, string domain, System.Collections.Generic.List<string> usertabs, string owner, string atsKey);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/DYT_Translate", ReplyAction="http://tempuri.org/ISoapHubService/DYT_TranslateResponse")]
        System.IAsyncResult BeginDYT_Translate(System.Collections.Generic.List<string> srcTexts, string srcLangCode, System.Collections.Generic.List<string> tgtLangCodes, string companyKey, string domain, System.Collections.Generic.List<string> usertabs, string owner, string atsKey, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> EndDYT_Translate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/DYT_TranslateLargeHtml", ReplyAction="http://tempuri.org/ISoapHubService/DYT_TranslateLargeHtmlResponse")]
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> DYT_TranslateLargeHtml(System.Collections.Generic.List<string> srcTexts, string srcLangCode, System.Collections.Generic.List<string> tgtLangCodes, string companyKey, string domain, System.Collections.Generic.List<string> usertabs, string owner, string atsKey, bool IsrunTask);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/DYT_TranslateLargeHtml", ReplyAction="http://tempuri.org/ISoapHubService/DYT_TranslateLargeHtmlResponse")]
        System.IAsyncResult BeginDYT_TranslateLargeHtml(System.Collections.Generic.List<string> srcTexts, string srcLangCode, System.Collections.Generic.List<string> tgtLangCodes, string companyKey, string domain, System.Collections.Generic.List<string> usertabs, string owner, string atsKey, bool IsrunTask, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> EndDYT_TranslateLargeHtml(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/DYT_TranslateLargeHtmlpost", ReplyAction="http://tempuri.org/ISoapHubService/DYT_TranslateLargeHtmlpostResponse")]
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> DYT_TranslateLargeHtmlpost(LargeHtmlAgileProject project, string ClientId, System.Collections.Generic.List<string> tgtLangCodes);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/DYT_TranslateLargeHtmlpost", ReplyAction="http://tempuri.org/ISoapHubService/DYT_TranslateLargeHtmlpostResponse")]
        System.IAsyncResult BeginDYT_TranslateLargeHtmlpost(LargeHtmlAgileProject project, string ClientId, System.Collections.Generic.List<string> tgtLangCodes, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> EndDYT_TranslateLargeHtmlpost(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/AnalyzeSource", ReplyAction="http://tempuri.org/ISoapHubService/AnalyzeSourceResponse")]
        bool AnalyzeSource(AgileProject project);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/AnalyzeSource", ReplyAction="http://tempuri.org/ISoapHubService/AnalyzeSourceResponse")]
        System.IAsyncResult BeginAnalyzeSource(AgileProject project, System.AsyncCallback callback, object asyncState);
        
        bool EndAnalyzeSource(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/AnalyzeSourceCount", ReplyAction="http://tempuri.org/ISoapHubService/AnalyzeSourceCountResponse")]
        long AnalyzeSourceCount(AgileProject project);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/AnalyzeSourceCount", ReplyAction="http://tempuri.org/ISoapHubService/AnalyzeSourceCountResponse")]
        System.IAsyncResult BeginAnalyzeSourceCount(AgileProject project, System.AsyncCallback callback, object asyncState);
        
        long EndAnalyzeSourceCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/CountCharsOrWords", ReplyAction="http://tempuri.org/ISoapHubService/CountCharsOrWordsResponse")]
        long CountCharsOrWords(AgileProject project);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/CountCharsOrWords", ReplyAction="http://tempuri.org/ISoapHubService/CountCharsOrWordsResponse")]
        System.IAsyncResult BeginCountCharsOrWords(AgileProject project, System.AsyncCallback callback, object asyncState);
        
        long EndCountCharsOrWords(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/ProcessAgileProject", ReplyAction="http://tempuri.org/ISoapHubService/ProcessAgileProjectResponse")]
        AgileProject ProcessAgileProject(AgileProject project);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/ProcessAgileProject", ReplyAction="http://tempuri.org/ISoapHubService/ProcessAgileProjectResponse")]
        System.IAsyncResult BeginProcessAgileProject(AgileProject project, System.AsyncCallback callback, object asyncState);
        
        AgileProject EndProcessAgileProject(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/ProcessAgileProjectAndGetBiFile", ReplyAction="http://tempuri.org/ISoapHubService/ProcessAgileProjectAndGetBiFileResponse")]
        AgileProject ProcessAgileProjectAndGetBiFile(AgileProject project);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/ProcessAgileProjectAndGetBiFile", ReplyAction="http://tempuri.org/ISoapHubService/ProcessAgileProjectAndGetBiFileResponse")]
        System.IAsyncResult BeginProcessAgileProjectAndGetBiFile(AgileProject project, System.AsyncCallback callback, object asyncState);
        
        AgileProject EndProcessAgileProjectAndGetBiFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/Test", ReplyAction="http://tempuri.org/ISoapHubService/TestResponse")]
        string Test();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/Test", ReplyAction="http://tempuri.org/ISoapHubService/TestResponse")]
        System.IAsyncResult BeginTest(System.AsyncCallback callback, object asyncState);
        
        string EndTest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/GetTokNum", ReplyAction="http://tempuri.org/ISoapHubService/GetTokNumResponse")]
        int GetTokNum(string srcText, string langCode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/GetTokNum", ReplyAction="http://tempuri.org/ISoapHubService/GetTokNumResponse")]
        System.IAsyncResult BeginGetTokNum(string srcText, string langCode, System.AsyncCallback callback, object asyncState);
        
        int EndGetTokNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/CreateIndex", ReplyAction="http://tempuri.org/ISoapHubService/CreateIndexResponse")]
        void CreateIndex(string data);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/CreateIndex", ReplyAction="http://tempuri.org/ISoapHubService/CreateIndexResponse")]
        System.IAsyncResult BeginCreateIndex(string data, System.AsyncCallback callback, object asyncState);
        
        void EndCreateIndex(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/UpdateIndex", ReplyAction="http://tempuri.org/ISoapHubService/UpdateIndexResponse")]
        void UpdateIndex(string data);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/UpdateIndex", ReplyAction="http://tempuri.org/ISoapHubService/UpdateIndexResponse")]
        System.IAsyncResult BeginUpdateIndex(string data, System.AsyncCallback callback, object asyncState);
        
        void EndUpdateIndex(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/DeleteIndex", ReplyAction="http://tempuri.org/ISoapHubService/DeleteIndexResponse")]
        void DeleteIndex(string id, string language, string Languages);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/DeleteIndex", ReplyAction="http://tempuri.org/ISoapHubService/DeleteIndexResponse")]
        System.IAsyncResult BeginDeleteIndex(string id, string language, string Languages, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteIndex(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/DeleteByTags", ReplyAction="http://tempuri.org/ISoapHubService/DeleteByTagsResponse")]
        void DeleteByTags(string ClientId, string UserTags);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/DeleteByTags", ReplyAction="http://tempuri.org/ISoapHubService/DeleteByTagsResponse")]
        System.IAsyncResult BeginDeleteByTags(string ClientId, string UserTags, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteByTags(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoapHubService/FileConvXlf", ReplyAction="http://tempuri.org/ISoapHubService/FileConvXlfResponse")]
        string FileConvXlf(string UploadedSrcZip, string srclang, string tgtlang);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoapHubService/FileConvXlf", ReplyAction="http://tempuri.org/ISoapHubService/FileConvXlfResponse")]
        System.IAsyncResult BeginFileConvXlf(string UploadedSrcZip, string srclang, string tgtlang, System.AsyncCallback callback, object asyncState);
        
        string EndFileConvXlf(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
