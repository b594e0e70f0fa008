namespace CYVATEC.DrabeNor.WPF.TransSBService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TransSBService.ITransSBService")]
    public interface ITransSBService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransSBService/GetTranslate", ReplyAction="http://tempuri.org/ITransSBService/GetTranslateResponse")]
        System.Collections.Generic.List<string> GetTranslate(string srcText, string srcLangCode, string tgtLangCode, string Key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITransSBService/GetTranslate", ReplyAction="http://tempuri.org/ITransSBService/GetTranslateResponse")]
        System.IAsyncResult BeginGetTranslate(string srcText, string srcLangCode, string tgtLangCode, string Key, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<string> EndGetTranslate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransSBService/GetTranslateLong", ReplyAction="http://tempuri.org/ITransSBService/GetTranslateLongResponse")]
        System.Collections.Generic.List<string> GetTranslateLong(string srcText, string srcLangCode, string tgtLangCode, string Key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITransSBService/GetTranslateLong", ReplyAction="http://tempuri.org/ITransSBService/GetTranslateLongResponse")]
        System.IAsyncResult BeginGetTranslateLong(string srcText, string srcLangCode, string tgtLangCode, string Key, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<string> EndGetTranslateLong(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransSBService/GetTranslateList", ReplyAction="http://tempuri.org/ITransSBService/GetTranslateListResponse")]
        System.Collections.Generic.List<string> GetTranslateList(string srcText, string srcLangCode, string tgtLangCode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITransSBService/GetTranslateList", ReplyAction="http://tempuri.org/ITransSBService/GetTranslateListResponse")]
        System.IAsyncResult BeginGetTranslateList(string srcText, string srcLangCode, string tgtLangCode, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<string> EndGetTranslateList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransSBService/SaveTranslate", ReplyAction="http://tempuri.org/ITransSBService/SaveTranslateResponse")]
        bool SaveTranslate(string product, string productEn, string introduction, string introductionEn, string description, string descriptionEn, string tag1, string tagEn1, string tag2, string tagEn2, string tag3, string tagEn3, string tag4, string tagEn4, string srcLangCode, string tgtLangCode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITransSBService/SaveTranslate", ReplyAction="http://tempuri.org/ITransSBService/SaveTranslateResponse")]
        System.IAsyncResult BeginSaveTranslate(string product, string productEn, string introduction, string introductionEn, string description, string descriptionEn, string tag1, string tagEn1, string tag2, string tagEn2, string tag3, string tagEn3, string tag4, string tagEn4, string srcLangCode, string tgtLangCode, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveTranslate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransSBService/SaveTranslateList", ReplyAction="http://tempuri.org/ITransSBService/SaveTranslateListResponse")]
        bool SaveTranslateList(System.Collections.Generic.List<CYVATEC.DrabeNor.WPF.TransSBService.TransSBServiceSaveList> li, string Key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITransSBService/SaveTranslateList", ReplyAction="http://tempuri.org/ITransSBService/SaveTranslateListResponse")]
        System.IAsyncResult BeginSaveTranslateList(System.Collections.Generic.List<CYVATEC.DrabeNor.WPF.TransSBService.TransSBServiceSaveList> li, string Key, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveTranslateList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransSBService/DetectLangCodeAndTranslate", ReplyAction="http://tempuri.org/ITransSBService/DetectLangCodeAndTranslateResponse")]
        System.Collections.Generic.List<string> DetectLangCodeAndTranslate(System.Collections.Generic.List<string> srctexts, string tgtLangCode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITransSBService/DetectLangCodeAndTranslate", ReplyAction="http://tempuri.org/ITransSBService/DetectLangCodeAndTranslateResponse")]
        System.IAsyncResult BeginDetectLangCodeAndTranslate(System.Collections.Generic.List<string> srctexts, string tgtLangCode, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<string> EndDetectLangCodeAndTranslate(System.IAsyncResult result);
    }
}
