namespace CYVATEC.DrabeNor.WPF.TokenServer {
    using System;
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TokenServerClient : System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>, CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer {
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate onBeginDoWorkDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate onEndDoWorkDelegate;
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate onBeginTokenGetCredenceDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate onEndTokenGetCredenceDelegate;
        private System.Threading.SendOrPostCallback onTokenGetCredenceCompletedDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate onBeginClearTokenDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate onEndClearTokenDelegate;
        private System.Threading.SendOrPostCallback onClearTokenCompletedDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate onBeginGetLanguageDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate onEndGetLanguageDelegate;
        private System.Threading.SendOrPostCallback onGetLanguageCompletedDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate onBeginLoginDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate onEndLoginDelegate;
        private System.Threading.SendOrPostCallback onLoginCompletedDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate onBeginExitLoginDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate onEndExitLoginDelegate;
        private System.Threading.SendOrPostCallback onExitLoginCompletedDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate onBeginCreateFeedWCFDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate onEndCreateFeedWCFDelegate;
        private System.Threading.SendOrPostCallback onCreateFeedWCFCompletedDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate onBeginUploadImageDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate onEndUploadImageDelegate;
        private System.Threading.SendOrPostCallback onUploadImageCompletedDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate onBeginGetByLoginNameDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate onEndGetByLoginNameDelegate;
        private System.Threading.SendOrPostCallback onGetByLoginNameCompletedDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate onBeginGetByGidDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate onEndGetByGidDelegate;
        private System.Threading.SendOrPostCallback onGetByGidCompletedDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate onBeginSendActiveMailDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate onEndSendActiveMailDelegate;
        private System.Threading.SendOrPostCallback onSendActiveMailCompletedDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate onBeginGetBaoConfigDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate onEndGetBaoConfigDelegate;
        private System.Threading.SendOrPostCallback onGetBaoConfigCompletedDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate onBeginGetDynamicDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate onEndGetDynamicDelegate;
        private System.Threading.SendOrPostCallback onGetDynamicCompletedDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate onBeginAddFriendDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate onEndAddFriendDelegate;
        private System.Threading.SendOrPostCallback onAddFriendCompletedDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate onBeginCreateAccountDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate onEndCreateAccountDelegate;
        private System.Threading.SendOrPostCallback onCreateAccountCompletedDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate onBeginWriteCachesDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate onEndWriteCachesDelegate;
        private System.Threading.SendOrPostCallback onWriteCachesCompletedDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate onBeginTCachesTranslationDelegate;
        private System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate onEndTCachesTranslationDelegate;
        private System.Threading.SendOrPostCallback onTCachesTranslationCompletedDelegate;
        public TokenServerClient() {
        }
        public TokenServerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        public TokenServerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public TokenServerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public TokenServerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<CYVATEC.DrabeNor.WPF.TokenServer.TokenGetCredenceCompletedEventArgs> TokenGetCredenceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ClearTokenCompleted;
        
        public event System.EventHandler<CYVATEC.DrabeNor.WPF.TokenServer.GetLanguageCompletedEventArgs> GetLanguageCompleted;
        
        public event System.EventHandler<CYVATEC.DrabeNor.WPF.TokenServer.LoginCompletedEventArgs> LoginCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ExitLoginCompleted;
        
        public event System.EventHandler<CYVATEC.DrabeNor.WPF.TokenServer.CreateFeedWCFCompletedEventArgs> CreateFeedWCFCompleted;
        
        public event System.EventHandler<CYVATEC.DrabeNor.WPF.TokenServer.UploadImageCompletedEventArgs> UploadImageCompleted;
        
        public event System.EventHandler<CYVATEC.DrabeNor.WPF.TokenServer.GetByLoginNameCompletedEventArgs> GetByLoginNameCompleted;
        
        public event System.EventHandler<CYVATEC.DrabeNor.WPF.TokenServer.GetByGidCompletedEventArgs> GetByGidCompleted;
        
        public event System.EventHandler<CYVATEC.DrabeNor.WPF.TokenServer.SendActiveMailCompletedEventArgs> SendActiveMailCompleted;
        
        public event System.EventHandler<CYVATEC.DrabeNor.WPF.TokenServer.GetBaoConfigCompletedEventArgs> GetBaoConfigCompleted;
        
        public event System.EventHandler<CYVATEC.DrabeNor.WPF.TokenServer.GetDynamicCompletedEventArgs> GetDynamicCompleted;
        
        public event System.EventHandler<CYVATEC.DrabeNor.WPF.TokenServer.AddFriendCompletedEventArgs> AddFriendCompleted;
        
        public event System.EventHandler<CYVATEC.DrabeNor.WPF.TokenServer.CreateAccountCompletedEventArgs> CreateAccountCompleted;
        
        public event System.EventHandler<CYVATEC.DrabeNor.WPF.TokenServer.WriteCachesCompletedEventArgs> WriteCachesCompleted;
        
        public event System.EventHandler<CYVATEC.DrabeNor.WPF.TokenServer.TCachesTranslationCompletedEventArgs> TCachesTranslationCompleted;
        
        public void DoWork() {
            base.Channel.DoWork();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            this.EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        public CYVATEC.DrabeNor.EntityDTO.SessionID_LoginID TokenGetCredence(string tokenValue) {
            return base.Channel.TokenGetCredence(tokenValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTokenGetCredence(string tokenValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTokenGetCredence(tokenValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CYVATEC.DrabeNor.EntityDTO.SessionID_LoginID EndTokenGetCredence(System.IAsyncResult result) {
            return base.Channel.EndTokenGetCredence(result);
        }
        
        private System.IAsyncResult OnBeginTokenGetCredence(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string tokenValue = ((string)(inValues[0]));
            return this.BeginTokenGetCredence(tokenValue, callback, asyncState);
        }
        
        private object[] OnEndTokenGetCredence(System.IAsyncResult result) {
            CYVATEC.DrabeNor.EntityDTO.SessionID_LoginID retVal = this.EndTokenGetCredence(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTokenGetCredenceCompleted(object state) {
            if ((this.TokenGetCredenceCompleted != null)) {
                System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs)(state));
                this.TokenGetCredenceCompleted(this, new CYVATEC.DrabeNor.WPF.TokenServer.TokenGetCredenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TokenGetCredenceAsync(string tokenValue) {
            this.TokenGetCredenceAsync(tokenValue, null);
        }
        
        public void TokenGetCredenceAsync(string tokenValue, object userState) {
            if ((this.onBeginTokenGetCredenceDelegate == null)) {
                this.onBeginTokenGetCredenceDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate(this.OnBeginTokenGetCredence);
            }
            if ((this.onEndTokenGetCredenceDelegate == null)) {
                this.onEndTokenGetCredenceDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate(this.OnEndTokenGetCredence);
            }
            if ((this.onTokenGetCredenceCompletedDelegate == null)) {
                this.onTokenGetCredenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTokenGetCredenceCompleted);
            }
            base.InvokeAsync(this.onBeginTokenGetCredenceDelegate, new object[] {
                        tokenValue}, this.onEndTokenGetCredenceDelegate, this.onTokenGetCredenceCompletedDelegate, userState);
        }
        
        public void ClearToken(string tokenValue) {
            base.Channel.ClearToken(tokenValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClearToken(string tokenValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearToken(tokenValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndClearToken(System.IAsyncResult result) {
            base.Channel.EndClearToken(result);
        }
        
        private System.IAsyncResult OnBeginClearToken(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string tokenValue = ((string)(inValues[0]));
            return this.BeginClearToken(tokenValue, callback, asyncState);
        }
        
        private object[] OnEndClearToken(System.IAsyncResult result) {
            this.EndClearToken(result);
            return null;
        }
        
        private void OnClearTokenCompleted(object state) {
            if ((this.ClearTokenCompleted != null)) {
                System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs)(state));
                this.ClearTokenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ClearTokenAsync(string tokenValue) {
            this.ClearTokenAsync(tokenValue, null);
        }
        
        public void ClearTokenAsync(string tokenValue, object userState) {
            if ((this.onBeginClearTokenDelegate == null)) {
                this.onBeginClearTokenDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate(this.OnBeginClearToken);
            }
            if ((this.onEndClearTokenDelegate == null)) {
                this.onEndClearTokenDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate(this.OnEndClearToken);
            }
            if ((this.onClearTokenCompletedDelegate == null)) {
                this.onClearTokenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClearTokenCompleted);
            }
            base.InvokeAsync(this.onBeginClearTokenDelegate, new object[] {
                        tokenValue}, this.onEndClearTokenDelegate, this.onClearTokenCompletedDelegate, userState);
        }
        
        public string GetLanguage() {
            return base.Channel.GetLanguage();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLanguage(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLanguage(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetLanguage(System.IAsyncResult result) {
            return base.Channel.EndGetLanguage(result);
        }
        
        private System.IAsyncResult OnBeginGetLanguage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetLanguage(callback, asyncState);
        }
        
        private object[] OnEndGetLanguage(System.IAsyncResult result) {
            string retVal = this.EndGetLanguage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLanguageCompleted(object state) {
            if ((this.GetLanguageCompleted != null)) {
                System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLanguageCompleted(this, new CYVATEC.DrabeNor.WPF.TokenServer.GetLanguageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLanguageAsync() {
            this.GetLanguageAsync(null);
        }
        
        public void GetLanguageAsync(object userState) {
            if ((this.onBeginGetLanguageDelegate == null)) {
                this.onBeginGetLanguageDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate(this.OnBeginGetLanguage);
            }
            if ((this.onEndGetLanguageDelegate == null)) {
                this.onEndGetLanguageDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate(this.OnEndGetLanguage);
            }
            if ((this.onGetLanguageCompletedDelegate == null)) {
                this.onGetLanguageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLanguageCompleted);
            }
            base.InvokeAsync(this.onBeginGetLanguageDelegate, null, this.onEndGetLanguageDelegate, this.onGetLanguageCompletedDelegate, userState);
        }
        
        public string Login(string loginName, string pwd, int status, string GetIP) {
            return base.Channel.Login(loginName, pwd, status, GetIP);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLogin(string loginName, string pwd, int status, string GetIP, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogin(loginName, pwd, status, GetIP, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndLogin(System.IAsyncResult result) {
            return base.Channel.EndLogin(result);
        }
        
        private System.IAsyncResult OnBeginLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string loginName = ((string)(inValues[0]));
            string pwd = ((string)(inValues[1]));
            int status = ((int)(inValues[2]));
            string GetIP = ((string)(inValues[3]));
            return this.BeginLogin(loginName, pwd, status, GetIP, callback, asyncState);
        }
        
        private object[] OnEndLogin(System.IAsyncResult result) {
            string retVal = this.EndLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoginCompleted(object state) {
            if ((this.LoginCompleted != null)) {
                System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs)(state));
                this.LoginCompleted(this, new CYVATEC.DrabeNor.WPF.TokenServer.LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginAsync(string loginName, string pwd, int status, string GetIP) {
            this.LoginAsync(loginName, pwd, status, GetIP, null);
        }
        
        public void LoginAsync(string loginName, string pwd, int status, string GetIP, object userState) {
            if ((this.onBeginLoginDelegate == null)) {
                this.onBeginLoginDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate(this.OnBeginLogin);
            }
            if ((this.onEndLoginDelegate == null)) {
                this.onEndLoginDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate(this.OnEndLogin);
            }
            if ((this.onLoginCompletedDelegate == null)) {
                this.onLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginCompleted);
            }
            base.InvokeAsync(this.onBeginLoginDelegate, new object[] {
                        loginName,
                        pwd,
                        status,
                        GetIP}, this.onEndLoginDelegate, this.onLoginCompletedDelegate, userState);
        }
        
        public void ExitLogin(string AccountId) {
            base.Channel.ExitLogin(AccountId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExitLogin(string AccountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExitLogin(AccountId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndExitLogin(System.IAsyncResult result) {
            base.Channel.EndExitLogin(result);
        }
        
        private System.IAsyncResult OnBeginExitLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccountId = ((string)(inValues[0]));
            return this.BeginExitLogin(AccountId, callback, asyncState);
        }
        
        private object[] OnEndExitLogin(System.IAsyncResult result) {
            this.EndExitLogin(result);
            return null;
        }
        
        private void OnExitLoginCompleted(object state) {
            if ((this.ExitLoginCompleted != null)) {
                System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs)(state));
                this.ExitLoginCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExitLoginAsync(string AccountId) {
            this.ExitLoginAsync(AccountId, null);
        }
        
        public void ExitLoginAsync(string AccountId, object userState) {
            if ((this.onBeginExitLoginDelegate == null)) {
                this.onBeginExitLoginDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate(this.OnBeginExitLogin);
            }
            if ((this.onEndExitLoginDelegate == null)) {
                this.onEndExitLoginDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate(this.OnEndExitLogin);
            }
            if ((this.onExitLoginCompletedDelegate == null)) {
                this.onExitLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExitLoginCompleted);
            }
            base.InvokeAsync(this.onBeginExitLoginDelegate, new object[] {
                        AccountId}, this.onEndExitLoginDelegate, this.onExitLoginCompletedDelegate, userState);
        }
        
        public bool CreateFeedWCF(string Title, string Desc, int Sort, string Image, string AccountId) {
            return base.Channel.CreateFeedWCF(Title, Desc, Sort, Image, AccountId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateFeedWCF(string Title, string Desc, int Sort, string Image, string AccountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateFeedWCF(Title, Desc, Sort, Image, AccountId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndCreateFeedWCF(System.IAsyncResult result) {
            return base.Channel.EndCreateFeedWCF(result);
        }
        
        private System.IAsyncResult OnBeginCreateFeedWCF(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Title = ((string)(inValues[0]));
            string Desc = ((string)(inValues[1]));
            int Sort = ((int)(inValues[2]));
            string Image = ((string)(inValues[3]));
            string AccountId = ((string)(inValues[4]));
            return this.BeginCreateFeedWCF(Title, Desc, Sort, Image, AccountId, callback, asyncState);
        }
        
        private object[] OnEndCreateFeedWCF(System.IAsyncResult result) {
            bool retVal = this.EndCreateFeedWCF(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateFeedWCFCompleted(object state) {
            if ((this.CreateFeedWCFCompleted != null)) {
                System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateFeedWCFCompleted(this, new CYVATEC.DrabeNor.WPF.TokenServer.CreateFeedWCFCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateFeedWCFAsync(string Title, string Desc, int Sort, string Image, string AccountId) {
            this.CreateFeedWCFAsync(Title, Desc, Sort, Image, AccountId, null);
        }
        
        public void CreateFeedWCFAsync(string Title, string Desc, int Sort, string Image, string AccountId, object userState) {
            if ((this.onBeginCreateFeedWCFDelegate == null)) {
                this.onBeginCreateFeedWCFDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate(this.OnBeginCreateFeedWCF);
            }
            if ((this.onEndCreateFeedWCFDelegate == null)) {
                this.onEndCreateFeedWCFDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate(this.OnEndCreateFeedWCF);
            }
            if ((this.onCreateFeedWCFCompletedDelegate == null)) {
                this.onCreateFeedWCFCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateFeedWCFCompleted);
            }
            base.InvokeAsync(this.onBeginCreateFeedWCFDelegate, new object[] {
                        Title,
                        Desc,
                        Sort,
                        Image,
                        AccountId}, this.onEndCreateFeedWCFDelegate, this.onCreateFeedWCFCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<string> UploadImage(System.Collections.Generic.List<byte[]> buffer, System.Collections.Generic.List<string> fileName) {
            return base.Channel.UploadImage(buffer, fileName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadImage(System.Collections.Generic.List<byte[]> buffer, System.Collections.Generic.List<string> fileName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadImage(buffer, fileName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<string> EndUploadImage(System.IAsyncResult result) {
            return base.Channel.EndUploadImage(result);
        }
        
        private System.IAsyncResult OnBeginUploadImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<byte[]> buffer = ((System.Collections.Generic.List<byte[]>)(inValues[0]));
            System.Collections.Generic.List<string> fileName = ((System.Collections.Generic.List<string>)(inValues[1]));
            return this.BeginUploadImage(buffer, fileName, callback, asyncState);
        }
        
        private object[] OnEndUploadImage(System.IAsyncResult result) {
            System.Collections.Generic.List<string> retVal = this.EndUploadImage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUploadImageCompleted(object state) {
            if ((this.UploadImageCompleted != null)) {
                System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadImageCompleted(this, new CYVATEC.DrabeNor.WPF.TokenServer.UploadImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadImageAsync(System.Collections.Generic.List<byte[]> buffer, System.Collections.Generic.List<string> fileName) {
            this.UploadImageAsync(buffer, fileName, null);
        }
        
        public void UploadImageAsync(System.Collections.Generic.List<byte[]> buffer, System.Collections.Generic.List<string> fileName, object userState) {
            if ((this.onBeginUploadImageDelegate == null)) {
                this.onBeginUploadImageDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate(this.OnBeginUploadImage);
            }
            if ((this.onEndUploadImageDelegate == null)) {
                this.onEndUploadImageDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate(this.OnEndUploadImage);
            }
            if ((this.onUploadImageCompletedDelegate == null)) {
                this.onUploadImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadImageCompleted);
            }
            base.InvokeAsync(this.onBeginUploadImageDelegate, new object[] {
                        buffer,
                        fileName}, this.onEndUploadImageDelegate, this.onUploadImageCompletedDelegate, userState);
        }
        
        public string GetByLoginName(string loginName) {
            return base.Channel.GetByLoginName(loginName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetByLoginName(string loginName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByLoginName(loginName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetByLoginName(System.IAsyncResult result) {
            return base.Channel.EndGetByLoginName(result);
        }
        
        private System.IAsyncResult OnBeginGetByLoginName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string loginName = ((string)(inValues[0]));
            return this.BeginGetByLoginName(loginName, callback, asyncState);
        }
        
        private object[] OnEndGetByLoginName(System.IAsyncResult result) {
            string retVal = this.EndGetByLoginName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetByLoginNameCompleted(object state) {
            if ((this.GetByLoginNameCompleted != null)) {
                System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs)(state));
                this.GetByLoginNameCompleted(this, new CYVATEC.DrabeNor.WPF.TokenServer.GetByLoginNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetByLoginNameAsync(string loginName) {
            this.GetByLoginNameAsync(loginName, null);
        }
        
        public void GetByLoginNameAsync(string loginName, object userState) {
            if ((this.onBeginGetByLoginNameDelegate == null)) {
                this.onBeginGetByLoginNameDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate(this.OnBeginGetByLoginName);
            }
            if ((this.onEndGetByLoginNameDelegate == null)) {
                this.onEndGetByLoginNameDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate(this.OnEndGetByLoginName);
            }
            if ((this.onGetByLoginNameCompletedDelegate == null)) {
                this.onGetByLoginNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetByLoginNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetByLoginNameDelegate, new object[] {
                        loginName}, this.onEndGetByLoginNameDelegate, this.onGetByLoginNameCompletedDelegate, userState);
        }
        
        public string GetByGid(string Gid, string GetIP) {
            return base.Channel.GetByGid(Gid, GetIP);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetByGid(string Gid, string GetIP, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByGid(Gid, GetIP, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetByGid(System.IAsyncResult result) {
            return base.Channel.EndGetByGid(result);
        }
        
        private System.IAsyncResult OnBeginGetByGid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Gid = ((string)(inValues[0]));
            string GetIP = ((string)(inValues[1]));
            return this.BeginGetByGid(Gid, GetIP, callback, asyncState);
        }
        
        private object[] OnEndGetByGid(System.IAsyncResult result) {
            string retVal = this.EndGetByGid(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetByGidCompleted(object state) {
            if ((this.GetByGidCompleted != null)) {
                System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs)(state));
                this.GetByGidCompleted(this, new CYVATEC.DrabeNor.WPF.TokenServer.GetByGidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetByGidAsync(string Gid, string GetIP) {
            this.GetByGidAsync(Gid, GetIP, null);
        }
        
        public void GetByGidAsync(string Gid, string GetIP, object userState) {
            if ((this.onBeginGetByGidDelegate == null)) {
                this.onBeginGetByGidDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate(this.OnBeginGetByGid);
            }
            if ((this.onEndGetByGidDelegate == null)) {
                this.onEndGetByGidDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate(this.OnEndGetByGid);
            }
            if ((this.onGetByGidCompletedDelegate == null)) {
                this.onGetByGidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetByGidCompleted);
            }
            base.InvokeAsync(this.onBeginGetByGidDelegate, new object[] {
                        Gid,
                        GetIP}, this.onEndGetByGidDelegate, this.onGetByGidCompletedDelegate, userState);
        }
        
        public int SendActiveMail(string email, string openId) {
            return base.Channel.SendActiveMail(email, openId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendActiveMail(string email, string openId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendActiveMail(email, openId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndSendActiveMail(System.IAsyncResult result) {
            return base.Channel.EndSendActiveMail(result);
        }
        
        private System.IAsyncResult OnBeginSendActiveMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string email = ((string)(inValues[0]));
            string openId = ((string)(inValues[1]));
            return this.BeginSendActiveMail(email, openId, callback, asyncState);
        }
        
        private object[] OnEndSendActiveMail(System.IAsyncResult result) {
            int retVal = this.EndSendActiveMail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendActiveMailCompleted(object state) {
            if ((this.SendActiveMailCompleted != null)) {
                System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs)(state));
                this.SendActiveMailCompleted(this, new CYVATEC.DrabeNor.WPF.TokenServer.SendActiveMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendActiveMailAsync(string email, string openId) {
            this.SendActiveMailAsync(email, openId, null);
        }
        
        public void SendActiveMailAsync(string email, string openId, object userState) {
            if ((this.onBeginSendActiveMailDelegate == null)) {
                this.onBeginSendActiveMailDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate(this.OnBeginSendActiveMail);
            }
            if ((this.onEndSendActiveMailDelegate == null)) {
                this.onEndSendActiveMailDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate(this.OnEndSendActiveMail);
            }
            if ((this.onSendActiveMailCompletedDelegate == null)) {
                this.onSendActiveMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendActiveMailCompleted);
            }
            base.InvokeAsync(this.onBeginSendActiveMailDelegate, new object[] {
                        email,
                        openId}, this.onEndSendActiveMailDelegate, this.onSendActiveMailCompletedDelegate, userState);
        }
        
        public string GetBaoConfig() {
            return base.Channel.GetBaoConfig();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBaoConfig(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBaoConfig(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetBaoConfig(System.IAsyncResult result) {
            return base.Channel.EndGetBaoConfig(result);
        }
        
        private System.IAsyncResult OnBeginGetBaoConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetBaoConfig(callback, asyncState);
        }
        
        private object[] OnEndGetBaoConfig(System.IAsyncResult result) {
            string retVal = this.EndGetBaoConfig(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBaoConfigCompleted(object state) {
            if ((this.GetBaoConfigCompleted != null)) {
                System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBaoConfigCompleted(this, new CYVATEC.DrabeNor.WPF.TokenServer.GetBaoConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBaoConfigAsync() {
            this.GetBaoConfigAsync(null);
        }
        
        public void GetBaoConfigAsync(object userState) {
            if ((this.onBeginGetBaoConfigDelegate == null)) {
                this.onBeginGetBaoConfigDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate(this.OnBeginGetBaoConfig);
            }
            if ((this.onEndGetBaoConfigDelegate == null)) {
                this.onEndGetBaoConfigDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate(this.OnEndGetBaoConfig);
            }
            if ((this.onGetBaoConfigCompletedDelegate == null)) {
                this.onGetBaoConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBaoConfigCompleted);
            }
            base.InvokeAsync(this.onBeginGetBaoConfigDelegate, null, this.onEndGetBaoConfigDelegate, this.onGetBaoConfigCompletedDelegate, userState);
        }
        
        public string GetDynamic(int sort, int count) {
            return base.Channel.GetDynamic(sort, count);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDynamic(int sort, int count, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDynamic(sort, count, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetDynamic(System.IAsyncResult result) {
            return base.Channel.EndGetDynamic(result);
        }
        
        private System.IAsyncResult OnBeginGetDynamic(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int sort = ((int)(inValues[0]));
            int count = ((int)(inValues[1]));
            return this.BeginGetDynamic(sort, count, callback, asyncState);
        }
        
        private object[] OnEndGetDynamic(System.IAsyncResult result) {
            string retVal = this.EndGetDynamic(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDynamicCompleted(object state) {
            if ((this.GetDynamicCompleted != null)) {
                System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDynamicCompleted(this, new CYVATEC.DrabeNor.WPF.TokenServer.GetDynamicCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDynamicAsync(int sort, int count) {
            this.GetDynamicAsync(sort, count, null);
        }
        
        public void GetDynamicAsync(int sort, int count, object userState) {
            if ((this.onBeginGetDynamicDelegate == null)) {
                this.onBeginGetDynamicDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate(this.OnBeginGetDynamic);
            }
            if ((this.onEndGetDynamicDelegate == null)) {
                this.onEndGetDynamicDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate(this.OnEndGetDynamic);
            }
            if ((this.onGetDynamicCompletedDelegate == null)) {
                this.onGetDynamicCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDynamicCompleted);
            }
            base.InvokeAsync(this.onBeginGetDynamicDelegate, new object[] {
                        sort,
                        count}, this.onEndGetDynamicDelegate, this.onGetDynamicCompletedDelegate, userState);
        }
        
        public bool AddFriend(string AccountId, string FriendId) {
            return base.Channel.AddFriend(AccountId, FriendId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddFriend(string AccountId, string FriendId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddFriend(AccountId, FriendId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAddFriend(System.IAsyncResult result) {
            return base.Channel.EndAddFriend(result);
        }
        
        private System.IAsyncResult OnBeginAddFriend(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AccountId = ((string)(inValues[0]));
            string FriendId = ((string)(inValues[1]));
            return this.BeginAddFriend(AccountId, FriendId, callback, asyncState);
        }
        
        private object[] OnEndAddFriend(System.IAsyncResult result) {
            bool retVal = this.EndAddFriend(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddFriendCompleted(object state) {
            if ((this.AddFriendCompleted != null)) {
                System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs)(state));
                this.AddFriendCompleted(this, new CYVATEC.DrabeNor.WPF.TokenServer.AddFriendCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddFriendAsync(string AccountId, string FriendId) {
            this.AddFriendAsync(AccountId, FriendId, null);
        }
        
        public void AddFriendAsync(string AccountId, string FriendId, object userState) {
            if ((this.onBeginAddFriendDelegate == null)) {
                this.onBeginAddFriendDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate(this.OnBeginAddFriend);
            }
            if ((this.onEndAddFriendDelegate == null)) {
                this.onEndAddFriendDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate(this.OnEndAddFriend);
            }
            if ((this.onAddFriendCompletedDelegate == null)) {
                this.onAddFriendCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddFriendCompleted);
            }
            base.InvokeAsync(this.onBeginAddFriendDelegate, new object[] {
                        AccountId,
                        FriendId}, this.onEndAddFriendDelegate, this.onAddFriendCompletedDelegate, userState);
        }
        
        public string CreateAccount(string model, string saler, string uname, string keycode, string Language, System.Collections.Generic.List<string> roles) {
            return base.Channel.CreateAccount(model, saler, uname, keycode, Language, roles);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateAccount(string model, string saler, string uname, string keycode, string Language, System.Collections.Generic.List<string> roles, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateAccount(model, saler, uname, keycode, Language, roles, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndCreateAccount(System.IAsyncResult result) {
            return base.Channel.EndCreateAccount(result);
        }
        
        private System.IAsyncResult OnBeginCreateAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string model = ((string)(inValues[0]));
            string saler = ((string)(inValues[1]));
            string uname = ((string)(inValues[2]));
            string keycode = ((string)(inValues[3]));
            string Language = ((string)(inValues[4]));
            System.Collections.Generic.List<string> roles = ((System.Collections.Generic.List<string>)(inValues[5]));
            return this.BeginCreateAccount(model, saler, uname, keycode, Language, roles, callback, asyncState);
        }
        
        private object[] OnEndCreateAccount(System.IAsyncResult result) {
            string retVal = this.EndCreateAccount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateAccountCompleted(object state) {
            if ((this.CreateAccountCompleted != null)) {
                System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateAccountCompleted(this, new CYVATEC.DrabeNor.WPF.TokenServer.CreateAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateAccountAsync(string model, string saler, string uname, string keycode, string Language, System.Collections.Generic.List<string> roles) {
            this.CreateAccountAsync(model, saler, uname, keycode, Language, roles, null);
        }
        
        public void CreateAccountAsync(string model, string saler, string uname, string keycode, string Language, System.Collections.Generic.List<string> roles, object userState) {
            if ((this.onBeginCreateAccountDelegate == null)) {
                this.onBeginCreateAccountDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate(this.OnBeginCreateAccount);
            }
            if ((this.onEndCreateAccountDelegate == null)) {
                this.onEndCreateAccountDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate(this.OnEndCreateAccount);
            }
            if ((this.onCreateAccountCompletedDelegate == null)) {
                this.onCreateAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateAccountCompleted);
            }
            base.InvokeAsync(this.onBeginCreateAccountDelegate, new object[] {
                        model,
                        saler,
                        uname,
                        keycode,
                        Language,
                        roles}, this.onEndCreateAccountDelegate, this.onCreateAccountCompletedDelegate, userState);
        }
        
        public bool WriteCaches(string srcText, string srcLangCode, string tgtText, string tgtLangCode, string key) {
            return base.Channel.WriteCaches(srcText, srcLangCode, tgtText, tgtLangCode, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginWriteCaches(string srcText, string srcLangCode, string tgtText, string tgtLangCode, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginWriteCaches(srcText, srcLangCode, tgtText, tgtLangCode, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndWriteCaches(System.IAsyncResult result) {
            return base.Channel.EndWriteCaches(result);
        }
        
        private System.IAsyncResult OnBeginWriteCaches(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string srcText = ((string)(inValues[0]));
            string srcLangCode = ((string)(inValues[1]));
            string tgtText = ((string)(inValues[2]));
            string tgtLangCode = ((string)(inValues[3]));
            string key = ((string)(inValues[4]));
            return this.BeginWriteCaches(srcText, srcLangCode, tgtText, tgtLangCode, key, callback, asyncState);
        }
        
        private object[] OnEndWriteCaches(System.IAsyncResult result) {
            bool retVal = this.EndWriteCaches(result);
            return new object[] {
                    retVal};
        }
        
        private void OnWriteCachesCompleted(object state) {
            if ((this.WriteCachesCompleted != null)) {
                System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs)(state));
                this.WriteCachesCompleted(this, new CYVATEC.DrabeNor.WPF.TokenServer.WriteCachesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void WriteCachesAsync(string srcText, string srcLangCode, string tgtText, string tgtLangCode, string key) {
            this.WriteCachesAsync(srcText, srcLangCode, tgtText, tgtLangCode, key, null);
        }
        
        public void WriteCachesAsync(string srcText, string srcLangCode, string tgtText, string tgtLangCode, string key, object userState) {
            if ((this.onBeginWriteCachesDelegate == null)) {
                this.onBeginWriteCachesDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate(this.OnBeginWriteCaches);
            }
            if ((this.onEndWriteCachesDelegate == null)) {
                this.onEndWriteCachesDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate(this.OnEndWriteCaches);
            }
            if ((this.onWriteCachesCompletedDelegate == null)) {
                this.onWriteCachesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnWriteCachesCompleted);
            }
            base.InvokeAsync(this.onBeginWriteCachesDelegate, new object[] {
                        srcText,
                        srcLangCode,
                        tgtText,
                        tgtLangCode,
                        key}, this.onEndWriteCachesDelegate, this.onWriteCachesCompletedDelegate, userState);
        }
        
        public string TCachesTranslation(string SrcLangTxt, string SrcLangCode, string TgtLangCode, bool IsSearMemory) {
            return base.Channel.TCachesTranslation(SrcLangTxt, SrcLangCode, TgtLangCode, IsSearMemory);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTCachesTranslation(string SrcLangTxt, string SrcLangCode, string TgtLangCode, bool IsSearMemory, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTCachesTranslation(SrcLangTxt, SrcLangCode, TgtLangCode, IsSearMemory, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndTCachesTranslation(System.IAsyncResult result) {
            return base.Channel.EndTCachesTranslation(result);
        }
        
        private System.IAsyncResult OnBeginTCachesTranslation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SrcLangTxt = ((string)(inValues[0]));
            string SrcLangCode = ((string)(inValues[1]));
            string TgtLangCode = ((string)(inValues[2]));
            bool IsSearMemory = ((bool)(inValues[3]));
            return this.BeginTCachesTranslation(SrcLangTxt, SrcLangCode, TgtLangCode, IsSearMemory, callback, asyncState);
        }
        
        private object[] OnEndTCachesTranslation(System.IAsyncResult result) {
            string retVal = this.EndTCachesTranslation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTCachesTranslationCompleted(object state) {
            if ((this.TCachesTranslationCompleted != null)) {
                System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.InvokeAsyncCompletedEventArgs)(state));
                this.TCachesTranslationCompleted(this, new CYVATEC.DrabeNor.WPF.TokenServer.TCachesTranslationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TCachesTranslationAsync(string SrcLangTxt, string SrcLangCode, string TgtLangCode, bool IsSearMemory) {
            this.TCachesTranslationAsync(SrcLangTxt, SrcLangCode, TgtLangCode, IsSearMemory, null);
        }
        
        public void TCachesTranslationAsync(string SrcLangTxt, string SrcLangCode, string TgtLangCode, bool IsSearMemory, object userState) {
            if ((this.onBeginTCachesTranslationDelegate == null)) {
                this.onBeginTCachesTranslationDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.BeginOperationDelegate(this.OnBeginTCachesTranslation);
            }
            if ((this.onEndTCachesTranslationDelegate == null)) {
                this.onEndTCachesTranslationDelegate = new System.ServiceModel.ClientBase<CYVATEC.DrabeNor.WPF.TokenServer.ITokenServer>.EndOperationDelegate(this.OnEndTCachesTranslation);
            }
            if ((this.onTCachesTranslationCompletedDelegate == null)) {
                this.onTCachesTranslationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTCachesTranslationCompleted);
            }
            base.InvokeAsync(this.onBeginTCachesTranslationDelegate, new object[] {
                        SrcLangTxt,
                        SrcLangCode,
                        TgtLangCode,
                        IsSearMemory}, this.onEndTCachesTranslationDelegate, this.onTCachesTranslationCompletedDelegate, userState);
        }
    }
}
