namespace CYVATEC.DrabeNor.WPF.TransSBService {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DetectLangCodeAndTranslateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DetectLangCodeAndTranslateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<string> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<string>)(this.results[0]));
            }
        }
    }
}

namespace CYVATEC.DrabeNor.WPF.TransSBService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TransSBServiceClient : System.ServiceModel.ClientBase<ITransSBService>, ITransSBService {
        
        private BeginOperationDelegate onBeginGetTranslateDelegate;
        private EndOperationDelegate onEndGetTranslateDelegate;
        private System.Threading.SendOrPostCallback onGetTranslateCompletedDelegate;
        private BeginOperationDelegate onBeginGetTranslateLongDelegate;
        private EndOperationDelegate onEndGetTranslateLongDelegate;
        private System.Threading.SendOrPostCallback onGetTranslateLongCompletedDelegate;
        private BeginOperationDelegate onBeginGetTranslateListDelegate;
        private EndOperationDelegate onEndGetTranslateListDelegate;
        private System.Threading.SendOrPostCallback onGetTranslateListCompletedDelegate;
        private BeginOperationDelegate onBeginSaveTranslateDelegate;
        private EndOperationDelegate onEndSaveTranslateDelegate;
        private System.Threading.SendOrPostCallback onSaveTranslateCompletedDelegate;
        private BeginOperationDelegate onBeginSaveTranslateListDelegate;
        private EndOperationDelegate onEndSaveTranslateListDelegate;
        private System.Threading.SendOrPostCallback onSaveTranslateListCompletedDelegate;
        private BeginOperationDelegate onBeginDetectLangCodeAndTranslateDelegate;
        private EndOperationDelegate onEndDetectLangCodeAndTranslateDelegate;
        private System.Threading.SendOrPostCallback onDetectLangCodeAndTranslateCompletedDelegate;
        
        /// <remarks/>
        public TransSBServiceClient() {
        }
        
        /// <remarks/>
        public TransSBServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public TransSBServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public TransSBServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public TransSBServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public event System.EventHandler<GetTranslateCompletedEventArgs> GetTranslateCompleted;

        /// <remarks/>
        public event System.EventHandler<GetTranslateLongCompletedEventArgs> GetTranslateLongCompleted;

        /// <remarks/>
        public event System.EventHandler<GetTranslateListCompletedEventArgs> GetTranslateListCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveTranslateCompletedEventArgs> SaveTranslateCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveTranslateListCompletedEventArgs> SaveTranslateListCompleted;

        /// <remarks/>
        public event System.EventHandler<DetectLangCodeAndTranslateCompletedEventArgs> DetectLangCodeAndTranslateCompleted;

        /// <remarks/>
        public System.Collections.Generic.List<string> GetTranslate(string srcText, string srcLangCode, string tgtLangCode, string Key) {
            return base.Channel.GetTranslate(srcText, srcLangCode, tgtLangCode, Key);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTranslate(string srcText, string srcLangCode, string tgtLangCode, string Key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTranslate(srcText, srcLangCode, tgtLangCode, Key, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<string> EndGetTranslate(System.IAsyncResult result) {
            return base.Channel.EndGetTranslate(result);
        }
        
        private System.IAsyncResult OnBeginGetTranslate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string srcText = ((string)(inValues[0]));
            string srcLangCode = ((string)(inValues[1]));
            string tgtLangCode = ((string)(inValues[2]));
            string Key = ((string)(inValues[3]));
            return this.BeginGetTranslate(srcText, srcLangCode, tgtLangCode, Key, callback, asyncState);
        }
        
        private object[] OnEndGetTranslate(System.IAsyncResult result) {
            System.Collections.Generic.List<string> retVal = this.EndGetTranslate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTranslateCompleted(object state) {
            if ((this.GetTranslateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTranslateCompleted(this, new GetTranslateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTranslateAsync(string srcText, string srcLangCode, string tgtLangCode, string Key) {
            this.GetTranslateAsync(srcText, srcLangCode, tgtLangCode, Key, null);
        }
        
        /// <remarks/>
        public void GetTranslateAsync(string srcText, string srcLangCode, string tgtLangCode, string Key, object userState) {
            if ((this.onBeginGetTranslateDelegate == null)) {
                this.onBeginGetTranslateDelegate = new BeginOperationDelegate(this.OnBeginGetTranslate);
            }
            if ((this.onEndGetTranslateDelegate == null)) {
                this.onEndGetTranslateDelegate = new EndOperationDelegate(this.OnEndGetTranslate);
            }
            if ((this.onGetTranslateCompletedDelegate == null)) {
                this.onGetTranslateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTranslateCompleted);
            }
            base.InvokeAsync(this.onBeginGetTranslateDelegate, new object[] {
                        srcText,
                        srcLangCode,
                        tgtLangCode,
                        Key}, this.onEndGetTranslateDelegate, this.onGetTranslateCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<string> GetTranslateLong(string srcText, string srcLangCode, string tgtLangCode, string Key) {
            return base.Channel.GetTranslateLong(srcText, srcLangCode, tgtLangCode, Key);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTranslateLong(string srcText, string srcLangCode, string tgtLangCode, string Key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTranslateLong(srcText, srcLangCode, tgtLangCode, Key, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<string> EndGetTranslateLong(System.IAsyncResult result) {
            return base.Channel.EndGetTranslateLong(result);
        }
        
        private System.IAsyncResult OnBeginGetTranslateLong(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string srcText = ((string)(inValues[0]));
            string srcLangCode = ((string)(inValues[1]));
            string tgtLangCode = ((string)(inValues[2]));
            string Key = ((string)(inValues[3]));
            return this.BeginGetTranslateLong(srcText, srcLangCode, tgtLangCode, Key, callback, asyncState);
        }
        
        private object[] OnEndGetTranslateLong(System.IAsyncResult result) {
            System.Collections.Generic.List<string> retVal = this.EndGetTranslateLong(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTranslateLongCompleted(object state) {
            if ((this.GetTranslateLongCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTranslateLongCompleted(this, new GetTranslateLongCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTranslateLongAsync(string srcText, string srcLangCode, string tgtLangCode, string Key) {
            this.GetTranslateLongAsync(srcText, srcLangCode, tgtLangCode, Key, null);
        }
        
        /// <remarks/>
        public void GetTranslateLongAsync(string srcText, string srcLangCode, string tgtLangCode, string Key, object userState) {
            if ((this.onBeginGetTranslateLongDelegate == null)) {
                this.onBeginGetTranslateLongDelegate = new BeginOperationDelegate(this.OnBeginGetTranslateLong);
            }
            if ((this.onEndGetTranslateLongDelegate == null)) {
                this.onEndGetTranslateLongDelegate = new EndOperationDelegate(this.OnEndGetTranslateLong);
            }
            if ((this.onGetTranslateLongCompletedDelegate == null)) {
                this.onGetTranslateLongCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTranslateLongCompleted);
            }
            base.InvokeAsync(this.onBeginGetTranslateLongDelegate, new object[] {
                        srcText,
                        srcLangCode,
                        tgtLangCode,
                        Key}, this.onEndGetTranslateLongDelegate, this.onGetTranslateLongCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<string> GetTranslateList(string srcText, string srcLangCode, string tgtLangCode) {
            return base.Channel.GetTranslateList(srcText, srcLangCode, tgtLangCode);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTranslateList(string srcText, string srcLangCode, string tgtLangCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTranslateList(srcText, srcLangCode, tgtLangCode, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<string> EndGetTranslateList(System.IAsyncResult result) {
            return base.Channel.EndGetTranslateList(result);
        }
        
        private System.IAsyncResult OnBeginGetTranslateList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string srcText = ((string)(inValues[0]));
            string srcLangCode = ((string)(inValues[1]));
            string tgtLangCode = ((string)(inValues[2]));
            return this.BeginGetTranslateList(srcText, srcLangCode, tgtLangCode, callback, asyncState);
        }
        
        private object[] OnEndGetTranslateList(System.IAsyncResult result) {
            System.Collections.Generic.List<string> retVal = this.EndGetTranslateList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTranslateListCompleted(object state) {
            if ((this.GetTranslateListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTranslateListCompleted(this, new GetTranslateListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTranslateListAsync(string srcText, string srcLangCode, string tgtLangCode) {
            this.GetTranslateListAsync(srcText, srcLangCode, tgtLangCode, null);
        }
        
        /// <remarks/>
        public void GetTranslateListAsync(string srcText, string srcLangCode, string tgtLangCode, object userState) {
            if ((this.onBeginGetTranslateListDelegate == null)) {
                this.onBeginGetTranslateListDelegate = new BeginOperationDelegate(this.OnBeginGetTranslateList);
            }
            if ((this.onEndGetTranslateListDelegate == null)) {
                this.onEndGetTranslateListDelegate = new EndOperationDelegate(this.OnEndGetTranslateList);
            }
            if ((this.onGetTranslateListCompletedDelegate == null)) {
                this.onGetTranslateListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTranslateListCompleted);
            }
            base.InvokeAsync(this.onBeginGetTranslateListDelegate, new object[] {
                        srcText,
                        srcLangCode,
                        tgtLangCode}, this.onEndGetTranslateListDelegate, this.onGetTranslateListCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool SaveTranslate(string product, string productEn, string introduction, string introductionEn, string description, string descriptionEn, string tag1, string tagEn1, string tag2, string tagEn2, string tag3, string tagEn3, string tag4, string tagEn4, string srcLangCode, string tgtLangCode) {
            return base.Channel.SaveTranslate(product, productEn, introduction, introductionEn, description, descriptionEn, tag1, tagEn1, tag2, tagEn2, tag3, tagEn3, tag4, tagEn4, srcLangCode, tgtLangCode);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveTranslate(string product, string productEn, string introduction, string introductionEn, string description, string descriptionEn, string tag1, string tagEn1, string tag2, string tagEn2, string tag3, string tagEn3, string tag4, string tagEn4, string srcLangCode, string tgtLangCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTranslate(product, productEn, introduction, introductionEn, description, descriptionEn, tag1, tagEn1, tag2, tagEn2, tag3, tagEn3, tag4, tagEn4, srcLangCode, tgtLangCode, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveTranslate(System.IAsyncResult result) {
            return base.Channel.EndSaveTranslate(result);
        }
        
        private System.IAsyncResult OnBeginSaveTranslate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string product = ((string)(inValues[0]));
            string productEn = ((string)(inValues[1]));
            string introduction = ((string)(inValues[2]));
            string introductionEn = ((string)(inValues[3]));
            string description = ((string)(inValues[4]));
            string descriptionEn = ((string)(inValues[5]));
            string tag1 = ((string)(inValues[6]));
            string tagEn1 = ((string)(inValues[7]));
            string tag2 = ((string)(inValues[8]));
            string tagEn2 = ((string)(inValues[9]));
            string tag3 = ((string)(inValues[10]));
            string tagEn3 = ((string)(inValues[11]));
            string tag4 = ((string)(inValues[12]));
            string tagEn4 = ((string)(inValues[13]));
            string srcLangCode = ((string)(inValues[14]));
            string tgtLangCode = ((string)(inValues[15]));
            return this.BeginSaveTranslate(product, productEn, introduction, introductionEn, description, descriptionEn, tag1, tagEn1, tag2, tagEn2, tag3, tagEn3, tag4, tagEn4, srcLangCode, tgtLangCode, callback, asyncState);
        }
        
        private object[] OnEndSaveTranslate(System.IAsyncResult result) {
            bool retVal = this.EndSaveTranslate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveTranslateCompleted(object state) {
            if ((this.SaveTranslateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveTranslateCompleted(this, new SaveTranslateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveTranslateAsync(string product, string productEn, string introduction, string introductionEn, string description, string descriptionEn, string tag1, string tagEn1, string tag2, string tagEn2, string tag3, string tagEn3, string tag4, string tagEn4, string srcLangCode, string tgtLangCode) {
            this.SaveTranslateAsync(product, productEn, introduction, introductionEn, description, descriptionEn, tag1, tagEn1, tag2, tagEn2, tag3, tagEn3, tag4, tagEn4, srcLangCode, tgtLangCode, null);
        }
        
        /// <remarks/>
        public void SaveTranslateAsync(string product, string productEn, string introduction, string introductionEn, string description, string descriptionEn, string tag1, string tagEn1, string tag2, string tagEn2, string tag3, string tagEn3, string tag4, string tagEn4, string srcLangCode, string tgtLangCode, object userState) {
            if ((this.onBeginSaveTranslateDelegate == null)) {
                this.onBeginSaveTranslateDelegate = new BeginOperationDelegate(this.OnBeginSaveTranslate);
            }
            if ((this.onEndSaveTranslateDelegate == null)) {
                this.onEndSaveTranslateDelegate = new EndOperationDelegate(this.OnEndSaveTranslate);
            }
            if ((this.onSaveTranslateCompletedDelegate == null)) {
                this.onSaveTranslateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTranslateCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTranslateDelegate, new object[] {
                        product,
                        productEn,
                        introduction,
                        introductionEn,
                        description,
                        descriptionEn,
                        tag1,
                        tagEn1,
                        tag2,
                        tagEn2,
                        tag3,
                        tagEn3,
                        tag4,
                        tagEn4,
                        srcLangCode,
                        tgtLangCode}, this.onEndSaveTranslateDelegate, this.onSaveTranslateCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool SaveTranslateList(System.Collections.Generic.List<TransSBServiceSaveList> li, string Key) {
            return base.Channel.SaveTranslateList(li, Key);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveTranslateList(System.Collections.Generic.List<TransSBServiceSaveList> li, string Key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTranslateList(li, Key, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveTranslateList(System.IAsyncResult result) {
            return base.Channel.EndSaveTranslateList(result);
        }
        
        private System.IAsyncResult OnBeginSaveTranslateList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<TransSBServiceSaveList> li = ((System.Collections.Generic.List<TransSBServiceSaveList>)(inValues[0]));
            string Key = ((string)(inValues[1]));
            return this.BeginSaveTranslateList(li, Key, callback, asyncState);
        }
        
        private object[] OnEndSaveTranslateList(System.IAsyncResult result) {
            bool retVal = this.EndSaveTranslateList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveTranslateListCompleted(object state) {
            if ((this.SaveTranslateListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveTranslateListCompleted(this, new SaveTranslateListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveTranslateListAsync(System.Collections.Generic.List<TransSBServiceSaveList> li, string Key) {
            this.SaveTranslateListAsync(li, Key, null);
        }
        
        /// <remarks/>
        public void SaveTranslateListAsync(System.Collections.Generic.List<TransSBServiceSaveList> li, string Key, object userState) {
            if ((this.onBeginSaveTranslateListDelegate == null)) {
                this.onBeginSaveTranslateListDelegate = new BeginOperationDelegate(this.OnBeginSaveTranslateList);
            }
            if ((this.onEndSaveTranslateListDelegate == null)) {
                this.onEndSaveTranslateListDelegate = new EndOperationDelegate(this.OnEndSaveTranslateList);
            }
            if ((this.onSaveTranslateListCompletedDelegate == null)) {
                this.onSaveTranslateListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTranslateListCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTranslateListDelegate, new object[] {
                        li,
                        Key}, this.onEndSaveTranslateListDelegate, this.onSaveTranslateListCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<string> DetectLangCodeAndTranslate(System.Collections.Generic.List<string> srctexts, string tgtLangCode) {
            return base.Channel.DetectLangCodeAndTranslate(srctexts, tgtLangCode);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDetectLangCodeAndTranslate(System.Collections.Generic.List<string> srctexts, string tgtLangCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDetectLangCodeAndTranslate(srctexts, tgtLangCode, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<string> EndDetectLangCodeAndTranslate(System.IAsyncResult result) {
            return base.Channel.EndDetectLangCodeAndTranslate(result);
        }
        
        private System.IAsyncResult OnBeginDetectLangCodeAndTranslate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<string> srctexts = ((System.Collections.Generic.List<string>)(inValues[0]));
            string tgtLangCode = ((string)(inValues[1]));
            return this.BeginDetectLangCodeAndTranslate(srctexts, tgtLangCode, callback, asyncState);
        }
        
        private object[] OnEndDetectLangCodeAndTranslate(System.IAsyncResult result) {
            System.Collections.Generic.List<string> retVal = this.EndDetectLangCodeAndTranslate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDetectLangCodeAndTranslateCompleted(object state) {
            if ((this.DetectLangCodeAndTranslateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DetectLangCodeAndTranslateCompleted(this, new DetectLangCodeAndTranslateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DetectLangCodeAndTranslateAsync(System.Collections.Generic.List<string> srctexts, string tgtLangCode) {
            this.DetectLangCodeAndTranslateAsync(srctexts, tgtLangCode, null);
        }
        
        /// <remarks/>
        public void DetectLangCodeAndTranslateAsync(System.Collections.Generic.List<string> srctexts, string tgtLangCode, object userState) {
            if ((this.onBeginDetectLangCodeAndTranslateDelegate == null)) {
                this.onBeginDetectLangCodeAndTranslateDelegate = new BeginOperationDelegate(this.OnBeginDetectLangCodeAndTranslate);
            }
            if ((this.onEndDetectLangCodeAndTranslateDelegate == null)) {
                this.onEndDetectLangCodeAndTranslateDelegate = new EndOperationDelegate(this.OnEndDetectLangCodeAndTranslate);
            }
            if ((this.onDetectLangCodeAndTranslateCompletedDelegate == null)) {
                this.onDetectLangCodeAndTranslateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDetectLangCodeAndTranslateCompleted);
            }
            base.InvokeAsync(this.onBeginDetectLangCodeAndTranslateDelegate, new object[] {
                        srctexts,
                        tgtLangCode}, this.onEndDetectLangCodeAndTranslateDelegate, this.onDetectLangCodeAndTranslateCompletedDelegate, userState);
        }
    }
}
