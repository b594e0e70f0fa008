#pragma warning disable 1591

namespace CYVATEC.DrabeNor.WPF.SoapHubServiceClient {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SoapHubServiceClient : System.ServiceModel.ClientBase<ISoapHubService>, ISoapHubService {
        
        public SoapHubServiceClient() {
        }
        
        public int DoWork(int x, int y) {
            return base.Channel.DoWork(x, y);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDoWork(int x, int y, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(x, y, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndDoWork(System.IAsyncResult result) {
            return base.Channel.EndDoWork(result);
        }
        
        public string GetServiceHostAddress() {
            return base.Channel.GetServiceHostAddress();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServiceHostAddress(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServiceHostAddress(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetServiceHostAddress(System.IAsyncResult result) {
            return base.Channel.EndGetServiceHostAddress(result);
        }
        
        public string SendFile(string fileName, byte[] fileData, bool isAppend) {
            return base.Channel.SendFile(fileName, fileData, isAppend);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendFile(string fileName, byte[] fileData, bool isAppend, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendFile(fileName, fileData, isAppend, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndSendFile(System.IAsyncResult result) {
            return base.Channel.EndSendFile(result);
        }
        
        public DownloadFileInfo GetFile(string fileName, long offset, long length) {
            return base.Channel.GetFile(fileName, offset, length);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFile(string fileName, long offset, long length, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFile(fileName, offset, length, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DownloadFileInfo EndGetFile(System.IAsyncResult result) {
            return base.Channel.EndGetFile(result);
        }
        
        public bool CreateProjectRepo(string projectId) {
            return base.Channel.CreateProjectRepo(projectId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateProjectRepo(string projectId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateProjectRepo(projectId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndCreateProjectRepo(System.IAsyncResult result) {
            return base.Channel.EndCreateProjectRepo(result);
        }
        
        public string GetAtsKey() {
            return base.Channel.GetAtsKey();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAtsKey(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAtsKey(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetAtsKey(System.IAsyncResult result) {
            return base.Channel.EndGetAtsKey(result);
        }
        
        public System.Collections.Generic.List<string> Translate(System.Collections.Generic.List<string> srcTexts, string srcLangCode, string tgtLangCode, string atsKey) {
            return base.Channel.Translate(srcTexts, srcLangCode, tgtLangCode, atsKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTranslate(System.Collections.Generic.List<string> srcTexts, string srcLangCode, string tgtLangCode, string atsKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTranslate(srcTexts, srcLangCode, tgtLangCode, atsKey, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<string> EndTranslate(System.IAsyncResult result) {
            return base.Channel.EndTranslate(result);
        }
        
        public System.Collections.Generic.List<string> TranslateLargeHtml(System.Collections.Generic.List<string> srcTexts, string srcLangCode, string tgtLangCode, string atsKey) {
            return base.Channel.TranslateLargeHtml(srcTexts, srcLangCode, tgtLangCode, atsKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTranslateLargeHtml(System.Collections.Generic.List<string> srcTexts, string srcLangCode, string tgtLangCode, string atsKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTranslateLargeHtml(srcTexts, srcLangCode, tgtLangCode, atsKey, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<string> EndTranslateLargeHtml(System.IAsyncResult result) {
            return base.Channel.EndTranslateLargeHtml(result);
        }
        
        public string TranslateKsoap(string srcTextsInline, string srcLangCode, string tgtLangCode, string atsKey) {
            return base.Channel.TranslateKsoap(srcTextsInline, srcLangCode, tgtLangCode, atsKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTranslateKsoap(string srcTextsInline, string srcLangCode, string tgtLangCode, string atsKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTranslateKsoap(srcTextsInline, srcLangCode, tgtLangCode, atsKey, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndTranslateKsoap(System.IAsyncResult result) {
            return base.Channel.EndTranslateKsoap(result);
        }
        
        public System.Collections.Generic.List<string> DetectLangCodeAndTranslate(System.Collections.Generic.List<string> srcTexts, string tgtLangCode, string atsKey) {
            return base.Channel.DetectLangCodeAndTranslate(srcTexts, tgtLangCode, atsKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDetectLangCodeAndTranslate(System.Collections.Generic.List<string> srcTexts, string tgtLangCode, string atsKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDetectLangCodeAndTranslate(srcTexts, tgtLangCode, atsKey, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<string> EndDetectLangCodeAndTranslate(System.IAsyncResult result) {
            return base.Channel.EndDetectLangCodeAndTranslate(result);
        }
        
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> DYT_Translate(System.Collections.Generic.List<string> srcTexts, string srcLangCode, System.Collections.Generic.List<string> tgtLangCodes, string companyKey, string domain, System.Collections.Generic.List<string> usertabs, string owner, string atsKey) {
            return base.Channel.DYT_Translate(srcTexts, srcLangCode, tgtLangCodes, companyKey, domain, usertabs, owner, atsKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDYT_Translate(System.Collections.Generic.List<string> srcTexts, string srcLangCode, System.Collections.Generic.List<string> tgtLangCodes, string companyKey, string domain, System.Collections.Generic.List<string> usertabs, string owner, string atsKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDYT_Translate(srcTexts, srcLangCode, tgtLangCodes, companyKey, domain, usertabs, owner, atsKey, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> EndDYT_Translate(System.IAsyncResult result) {
            return base.Channel.EndDYT_Translate(result);
        }
        
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> DYT_TranslateLargeHtml(System.Collections.Generic.List<string> srcTexts, string srcLangCode, System.Collections.Generic.List<string> tgtLangCodes, string companyKey, string domain, System.Collections.Generic.List<string> usertabs, string owner, string atsKey, bool IsrunTask) {
            return base.Channel.DYT_TranslateLargeHtml(srcTexts, srcLangCode, tgtLangCodes, companyKey, domain, usertabs, owner, atsKey, IsrunTask);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDYT_TranslateLargeHtml(System.Collections.Generic.List<string> srcTexts, string srcLangCode, System.Collections.Generic.List<string> tgtLangCodes, string companyKey, string domain, System.Collections.Generic.List<string> usertabs, string owner, string atsKey, bool IsrunTask, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDYT_TranslateLargeHtml(srcTexts, srcLangCode, tgtLangCodes, companyKey, domain, usertabs, owner, atsKey, IsrunTask, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> EndDYT_TranslateLargeHtml(System.IAsyncResult result) {
            return base.Channel.EndDYT_TranslateLargeHtml(result);
        }
        
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> DYT_TranslateLargeHtmlpost(LargeHtmlAgileProject project, string ClientId, System.Collections.Generic.List<string> tgtLangCodes) {
            return base.Channel.DYT_TranslateLargeHtmlpost(project, ClientId, tgtLangCodes);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDYT_TranslateLargeHtmlpost(LargeHtmlAgileProject project, string ClientId, System.Collections.Generic.List<string> tgtLangCodes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDYT_TranslateLargeHtmlpost(project, ClientId, tgtLangCodes, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> EndDYT_TranslateLargeHtmlpost(System.IAsyncResult result) {
            return base.Channel.EndDYT_TranslateLargeHtmlpost(result);
        }
        
        public bool AnalyzeSource(AgileProject project) {
            return base.Channel.AnalyzeSource(project);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAnalyzeSource(AgileProject project, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAnalyzeSource(project, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAnalyzeSource(System.IAsyncResult result) {
            return base.Channel.EndAnalyzeSource(result);
        }
        
        public long AnalyzeSourceCount(AgileProject project) {
            return base.Channel.AnalyzeSourceCount(project);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAnalyzeSourceCount(AgileProject project, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAnalyzeSourceCount(project, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndAnalyzeSourceCount(System.IAsyncResult result) {
            return base.Channel.EndAnalyzeSourceCount(result);
        }
        
        public long CountCharsOrWords(AgileProject project) {
            return base.Channel.CountCharsOrWords(project);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCountCharsOrWords(AgileProject project, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCountCharsOrWords(project, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndCountCharsOrWords(System.IAsyncResult result) {
            return base.Channel.EndCountCharsOrWords(result);
        }
        
        public AgileProject ProcessAgileProject(AgileProject project) {
            return base.Channel.ProcessAgileProject(project);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginProcessAgileProject(AgileProject project, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginProcessAgileProject(project, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AgileProject EndProcessAgileProject(System.IAsyncResult result) {
            return base.Channel.EndProcessAgileProject(result);
        }
        
        public AgileProject ProcessAgileProjectAndGetBiFile(AgileProject project) {
            return base.Channel.ProcessAgileProjectAndGetBiFile(project);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginProcessAgileProjectAndGetBiFile(AgileProject project, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginProcessAgileProjectAndGetBiFile(project, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AgileProject EndProcessAgileProjectAndGetBiFile(System.IAsyncResult result) {
            return base.Channel.EndProcessAgileProjectAndGetBiFile(result);
        }
        
        public string Test() {
            return base.Channel.Test();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTest(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTest(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndTest(System.IAsyncResult result) {
            return base.Channel.EndTest(result);
        }
        
        public int GetTokNum(string srcText, string langCode) {
            return base.Channel.GetTokNum(srcText, langCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTokNum(string srcText, string langCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTokNum(srcText, langCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetTokNum(System.IAsyncResult result) {
            return base.Channel.EndGetTokNum(result);
        }
        
        public void CreateIndex(string data) {
            base.Channel.CreateIndex(data);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateIndex(string data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateIndex(data, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndCreateIndex(System.IAsyncResult result) {
            base.Channel.EndCreateIndex(result);
        }
        
        public void UpdateIndex(string data) {
            base.Channel.UpdateIndex(data);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateIndex(string data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateIndex(data, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndUpdateIndex(System.IAsyncResult result) {
            base.Channel.EndUpdateIndex(result);
        }
        
        public void DeleteIndex(string id, string language, string Languages) {
            base.Channel.DeleteIndex(id, language, Languages);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteIndex(string id, string language, string Languages, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteIndex(id, language, Languages, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDeleteIndex(System.IAsyncResult result) {
            base.Channel.EndDeleteIndex(result);
        }
        
        public void DeleteByTags(string ClientId, string UserTags) {
            base.Channel.DeleteByTags(ClientId, UserTags);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteByTags(string ClientId, string UserTags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteByTags(ClientId, UserTags, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDeleteByTags(System.IAsyncResult result) {
            base.Channel.EndDeleteByTags(result);
        }
        
        public string FileConvXlf(string UploadedSrcZip, string srclang, string tgtlang) {
            return base.Channel.FileConvXlf(UploadedSrcZip, srclang, tgtlang);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFileConvXlf(string UploadedSrcZip, string srclang, string tgtlang, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFileConvXlf(UploadedSrcZip, srclang, tgtlang, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndFileConvXlf(System.IAsyncResult result) {
            return base.Channel.EndFileConvXlf(result);
        }
    }
}

#pragma warning restore 1591
