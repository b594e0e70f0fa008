#pragma warning disable 1591

namespace CYVATEC.DrabeNor.WPF.TokenServer {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TokenServer.ITokenServer")]
    public interface ITokenServer {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITokenServer/DoWork", ReplyAction="http://tempuri.org/ITokenServer/DoWorkResponse")]
        void DoWork();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITokenServer/DoWork", ReplyAction="http://tempuri.org/ITokenServer/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITokenServer/TokenGetCredence", ReplyAction="http://tempuri.org/ITokenServer/TokenGetCredenceResponse")]
        CYVATEC.DrabeNor.EntityDTO.SessionID_LoginID TokenGetCredence(string tokenValue);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITokenServer/TokenGetCredence", ReplyAction="http://tempuri.org/ITokenServer/TokenGetCredenceResponse")]
        System.IAsyncResult BeginTokenGetCredence(string tokenValue, System.AsyncCallback callback, object asyncState);
        
        CYVATEC.DrabeNor.EntityDTO.SessionID_LoginID EndTokenGetCredence(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITokenServer/ClearToken", ReplyAction="http://tempuri.org/ITokenServer/ClearTokenResponse")]
        void ClearToken(string tokenValue);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITokenServer/ClearToken", ReplyAction="http://tempuri.org/ITokenServer/ClearTokenResponse")]
        System.IAsyncResult BeginClearToken(string tokenValue, System.AsyncCallback callback, object asyncState);
        
        void EndClearToken(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITokenServer/GetLanguage", ReplyAction="http://tempuri.org/ITokenServer/GetLanguageResponse")]
        string GetLanguage();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITokenServer/GetLanguage", ReplyAction="http://tempuri.org/ITokenServer/GetLanguageResponse")]
        System.IAsyncResult BeginGetLanguage(System.AsyncCallback callback, object asyncState);
        
        string EndGetLanguage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITokenServer/Login", ReplyAction="http://tempuri.org/ITokenServer/LoginResponse")]
        string Login(string loginName, string pwd, int status, string GetIP);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITokenServer/Login", ReplyAction="http://tempuri.org/ITokenServer/LoginResponse")]
        System.IAsyncResult BeginLogin(string loginName, string pwd, int status, string GetIP, System.AsyncCallback callback, object asyncState);
        
        string EndLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITokenServer/ExitLogin", ReplyAction="http://tempuri.org/ITokenServer/ExitLoginResponse")]
        void ExitLogin(string AccountId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITokenServer/ExitLogin", ReplyAction="http://tempuri.org/ITokenServer/ExitLoginResponse")]
        System.IAsyncResult BeginExitLogin(string AccountId, System.AsyncCallback callback, object asyncState);
        
        void EndExitLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITokenServer/CreateFeedWCF", ReplyAction="http://tempuri.org/ITokenServer/CreateFeedWCFResponse")]
        bool CreateFeedWCF(string Title, string Desc, int Sort, string Image, string AccountId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITokenServer/CreateFeedWCF", ReplyAction="http://tempuri.org/ITokenServer/CreateFeedWCFResponse")]
        System.IAsyncResult BeginCreateFeedWCF(string Title, string Desc, int Sort, string Image, string AccountId, System.AsyncCallback callback, object asyncState);
        
        bool EndCreateFeedWCF(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITokenServer/UploadImage", ReplyAction="http://tempuri.org/ITokenServer/UploadImageResponse")]
        System.Collections.Generic.List<string> UploadImage(System.Collections.Generic.List<byte[]> buffer, System.Collections.Generic.List<string> fileName);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITokenServer/UploadImage", ReplyAction="http://tempuri.org/ITokenServer/UploadImageResponse")]
        System.IAsyncResult BeginUploadImage(System.Collections.Generic.List<byte[]> buffer, System.Collections.Generic.List<string> fileName, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<string> EndUploadImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITokenServer/GetByLoginName", ReplyAction="http://tempuri.org/ITokenServer/GetByLoginNameResponse")]
        string GetByLoginName(string loginName);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITokenServer/GetByLoginName", ReplyAction="http://tempuri.org/ITokenServer/GetByLoginNameResponse")]
        System.IAsyncResult BeginGetByLoginName(string loginName, System.AsyncCallback callback, object asyncState);
        
        string EndGetByLoginName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITokenServer/GetByGid", ReplyAction="http://tempuri.org/ITokenServer/GetByGidResponse")]
        string GetByGid(string Gid, string GetIP);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITokenServer/GetByGid", ReplyAction="http://tempuri.org/ITokenServer/GetByGidResponse")]
        System.IAsyncResult BeginGetByGid(string Gid, string GetIP, System.AsyncCallback callback, object asyncState);
        
        string EndGetByGid(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITokenServer/SendActiveMail", ReplyAction="http://tempuri.org/ITokenServer/SendActiveMailResponse")]
        int SendActiveMail(string email, string openId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITokenServer/SendActiveMail", ReplyAction="http://tempuri.org/ITokenServer/SendActiveMailResponse")]
        System.IAsyncResult BeginSendActiveMail(string email, string openId, System.AsyncCallback callback, object asyncState);
        
        int EndSendActiveMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITokenServer/GetBaoConfig", ReplyAction="http://tempuri.org/ITokenServer/GetBaoConfigResponse")]
        string GetBaoConfig();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITokenServer/GetBaoConfig", ReplyAction="http://tempuri.org/ITokenServer/GetBaoConfigResponse")]
        System.IAsyncResult BeginGetBaoConfig(System.AsyncCallback callback, object asyncState);
        
        string EndGetBaoConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITokenServer/GetDynamic", ReplyAction="http://tempuri.org/ITokenServer/GetDynamicResponse")]
        string GetDynamic(int sort, int count);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITokenServer/GetDynamic", ReplyAction="http://tempuri.org/ITokenServer/GetDynamicResponse")]
        System.IAsyncResult BeginGetDynamic(int sort, int count, System.AsyncCallback callback, object asyncState);
        
        string EndGetDynamic(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITokenServer/AddFriend", ReplyAction="http://tempuri.org/ITokenServer/AddFriendResponse")]
        bool AddFriend(string AccountId, string FriendId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITokenServer/AddFriend", ReplyAction="http://tempuri.org/ITokenServer/AddFriendResponse")]
        System.IAsyncResult BeginAddFriend(string AccountId, string FriendId, System.AsyncCallback callback, object asyncState);
        
        bool EndAddFriend(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITokenServer/CreateAccount", ReplyAction="http://tempuri.org/ITokenServer/CreateAccountResponse")]
        string CreateAccount(string model, string saler, string uname, string keycode, string Language, System.Collections.Generic.List<string> roles);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITokenServer/CreateAccount", ReplyAction="http://tempuri.org/ITokenServer/CreateAccountResponse")]
        System.IAsyncResult BeginCreateAccount(string model, string saler, string uname, string keycode, string Language, System.Collections.Generic.List<string> roles, System.AsyncCallback callback, object asyncState);
        
        string EndCreateAccount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITokenServer/WriteCaches", ReplyAction="http://tempuri.org/ITokenServer/WriteCachesResponse")]
        bool WriteCaches(string srcText, string srcLangCode, string tgtText, string tgtLangCode, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITokenServer/WriteCaches", ReplyAction="http://tempuri.org/ITokenServer/WriteCachesResponse")]
        System.IAsyncResult BeginWriteCaches(string srcText, string srcLangCode, string tgtText, string tgtLangCode, string key, System.AsyncCallback callback, object asyncState);
        
        bool EndWriteCaches(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITokenServer/TCachesTranslation", ReplyAction="http://tempuri.org/ITokenServer/TCachesTranslationResponse")]
        string TCachesTranslation(string SrcLangTxt, string SrcLangCode, string TgtLangCode, bool IsSearMemory);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITokenServer/TCachesTranslation", ReplyAction="http://tempuri.org/ITokenServer/TCachesTranslationResponse")]
        System.IAsyncResult BeginTCachesTranslation(string SrcLangTxt, string SrcLangCode, string TgtLangCode, bool IsSearMemory, System.AsyncCallback callback, object asyncState);
        
        string EndTCachesTranslation(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
