using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;

namespace CYVATEC.DrabeNor.WPF.LingoDBServerClient
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class LingoDBServerClient : ClientBase<ILingoDBServer>, ILingoDBServer
    {
        private BeginOperationDelegate onBeginDoWorkDelegate;
        private EndOperationDelegate onEndDoWorkDelegate;
        private SendOrPostCallback onDoWorkCompletedDelegate;
        private BeginOperationDelegate onBeginGetPersonalTUDelegate;
        private EndOperationDelegate onEndGetPersonalTUDelegate;
        private SendOrPostCallback onGetPersonalTUCompletedDelegate;
        private BeginOperationDelegate onBegingetGEsDelegate;
        private EndOperationDelegate onEndgetGEsDelegate;
        private SendOrPostCallback ongetGEsCompletedDelegate;
        private BeginOperationDelegate onBeginInsertTaskReturnDelegate;
        private EndOperationDelegate onEndInsertTaskReturnDelegate;
        private SendOrPostCallback onInsertTaskReturnCompletedDelegate;
        private BeginOperationDelegate onBeginInsertAgileProjectReturnDelegate;
        private EndOperationDelegate onEndInsertAgileProjectReturnDelegate;
        private SendOrPostCallback onInsertAgileProjectReturnCompletedDelegate;
        private BeginOperationDelegate onBegingetUrlTaskDelegate;
        private EndOperationDelegate onEndgetUrlTaskDelegate;
        private SendOrPostCallback ongetUrlTaskCompletedDelegate;
        private BeginOperationDelegate onBegingetTB_Project_SoDelegate;
        private EndOperationDelegate onEndgetTB_Project_SoDelegate;
        private SendOrPostCallback ongetTB_Project_SoCompletedDelegate;
        private BeginOperationDelegate onBeginInsertTermTabDelegate;
        private EndOperationDelegate onEndInsertTermTabDelegate;
        private SendOrPostCallback onInsertTermTabCompletedDelegate;
        private BeginOperationDelegate onBeginupdateTB_Task_SoDelegate;
        private EndOperationDelegate onEndupdateTB_Task_SoDelegate;
        private SendOrPostCallback onupdateTB_Task_SoCompletedDelegate;
        private BeginOperationDelegate onBeginInsertTB_Segs_SoDelegate;
        private EndOperationDelegate onEndInsertTB_Segs_SoDelegate;
        private SendOrPostCallback onInsertTB_Segs_SoCompletedDelegate;
        private BeginOperationDelegate onBeginupdateAgileProjectDelegate;
        private EndOperationDelegate onEndupdateAgileProjectDelegate;
        private SendOrPostCallback onupdateAgileProjectCompletedDelegate;
        private BeginOperationDelegate onBeginPersonalTUCreateDelegate;
        private EndOperationDelegate onEndPersonalTUCreateDelegate;
        private SendOrPostCallback onPersonalTUCreateCompletedDelegate;
        private BeginOperationDelegate onBeginGetPersonalTUtgtTextDelegate;
        private EndOperationDelegate onEndGetPersonalTUtgtTextDelegate;
        private SendOrPostCallback onGetPersonalTUtgtTextCompletedDelegate;
        private BeginOperationDelegate onBeginInsertPersonalTUAndEngDelegate;
        private EndOperationDelegate onEndInsertPersonalTUAndEngDelegate;
        private SendOrPostCallback onInsertPersonalTUAndEngCompletedDelegate;
        private BeginOperationDelegate onBeginFindAsByWhereDelegate;
        private EndOperationDelegate onEndFindAsByWhereDelegate;
        private SendOrPostCallback onFindAsByWhereCompletedDelegate;
        private BeginOperationDelegate onBeginDelectPersonalTUDelegate;
        private EndOperationDelegate onEndDelectPersonalTUDelegate;
        private SendOrPostCallback onDelectPersonalTUCompletedDelegate;
        private BeginOperationDelegate onBeginInsertPersonalTUDelegate;
        private EndOperationDelegate onEndInsertPersonalTUDelegate;
        private SendOrPostCallback onInsertPersonalTUCompletedDelegate;
        private BeginOperationDelegate onBeginGetTB_Task_SoByIdDelegate;
        private EndOperationDelegate onEndGetTB_Task_SoByIdDelegate;
        private SendOrPostCallback onGetTB_Task_SoByIdCompletedDelegate;
        private BeginOperationDelegate onBeginGetTB_Task_SoByIdAndNameDelegate;
        private EndOperationDelegate onEndGetTB_Task_SoByIdAndNameDelegate;
        private SendOrPostCallback onGetTB_Task_SoByIdAndNameCompletedDelegate;
        private BeginOperationDelegate onBeginGetTMDelegate;
        private EndOperationDelegate onEndGetTMDelegate;
        private SendOrPostCallback onGetTMCompletedDelegate;
        private BeginOperationDelegate onBeginUpdateCommentDelegate;
        private EndOperationDelegate onEndUpdateCommentDelegate;
        private SendOrPostCallback onUpdateCommentCompletedDelegate;
        private BeginOperationDelegate onBeginUpdateTransSegsDelegate;
        private EndOperationDelegate onEndUpdateTransSegsDelegate;
        private SendOrPostCallback onUpdateTransSegsCompletedDelegate;
        private BeginOperationDelegate onBegingetTB_Project_SoByIdDelegate;
        private EndOperationDelegate onEndgetTB_Project_SoByIdDelegate;
        private SendOrPostCallback ongetTB_Project_SoByIdCompletedDelegate;
        private BeginOperationDelegate onBegingegStrDelegate;
        private EndOperationDelegate onEndgegStrDelegate;
        private SendOrPostCallback ongegStrCompletedDelegate;
        private BeginOperationDelegate onBegingetPrompDelegate;
        private EndOperationDelegate onEndgetPrompDelegate;
        private SendOrPostCallback ongetPrompCompletedDelegate;

        public LingoDBServerClient()
        { }

        public LingoDBServerClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        { }

        public LingoDBServerClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        { }

        public LingoDBServerClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        { }

        public LingoDBServerClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        { }

        public event EventHandler<AsyncCompletedEventArgs> DoWorkCompleted;
        public event EventHandler<GetPersonalTUCompletedEventArgs> GetPersonalTUCompleted;
        public event EventHandler<getGEsCompletedEventArgs> getGEsCompleted;
        public event EventHandler<InsertTaskReturnCompletedEventArgs> InsertTaskReturnCompleted;
        public event EventHandler<InsertAgileProjectReturnCompletedEventArgs> InsertAgileProjectReturnCompleted;
        public event EventHandler<getUrlTaskCompletedEventArgs> getUrlTaskCompleted;
        public event EventHandler<getTB_Project_SoCompletedEventArgs> getTB_Project_SoCompleted;
        public event EventHandler<AsyncCompletedEventArgs> InsertTermTabCompleted;
        public event EventHandler<AsyncCompletedEventArgs> updateTB_Task_SoCompleted;
        public event EventHandler<AsyncCompletedEventArgs> InsertTB_Segs_SoCompleted;
        public event EventHandler<AsyncCompletedEventArgs> updateAgileProjectCompleted;
        public event EventHandler<PersonalTUCreateCompletedEventArgs> PersonalTUCreateCompleted;
        public event EventHandler<GetPersonalTUtgtTextCompletedEventArgs> GetPersonalTUtgtTextCompleted;
        public event EventHandler<AsyncCompletedEventArgs> InsertPersonalTUAndEngCompleted;
        public event EventHandler<FindAsByWhereCompletedEventArgs> FindAsByWhereCompleted;
        public event EventHandler<DelectPersonalTUCompletedEventArgs> DelectPersonalTUCompleted;
        public event EventHandler<AsyncCompletedEventArgs> InsertPersonalTUCompleted;
        public event EventHandler<GetTB_Task_SoByIdCompletedEventArgs> GetTB_Task_SoByIdCompleted;
        public event EventHandler<GetTB_Task_SoByIdAndNameCompletedEventArgs> GetTB_Task_SoByIdAndNameCompleted;
        public event EventHandler<GetTMCompletedEventArgs> GetTMCompleted;
        public event EventHandler<UpdateCommentCompletedEventArgs> UpdateCommentCompleted;
        public event EventHandler<UpdateTransSegsCompletedEventArgs> UpdateTransSegsCompleted;
        public event EventHandler<getTB_Project_SoByIdCompletedEventArgs> getTB_Project_SoByIdCompleted;
        public event EventHandler<gegStrCompletedEventArgs> gegStrCompleted;
        public event EventHandler<getPrompCompletedEventArgs> getPrompCompleted;

        #region DoWork
        public void DoWork()
        {
            Channel.DoWork();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginDoWork(AsyncCallback callback, object asyncState)
        {
            return Channel.BeginDoWork(callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void EndDoWork(IAsyncResult result)
        {
            Channel.EndDoWork(result);
        }

        private IAsyncResult OnBeginDoWork(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return BeginDoWork(callback, asyncState);
        }

        private object[] OnEndDoWork(IAsyncResult result)
        {
            EndDoWork(result);
            return null;
        }

        private void OnDoWorkCompleted(object state)
        {
            if (DoWorkCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                DoWorkCompleted(this, new AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
            }
        }

        public void DoWorkAsync()
        {
            DoWorkAsync(null);
        }

        public void DoWorkAsync(object userState)
        {
            if (onBeginDoWorkDelegate == null)
            {
                onBeginDoWorkDelegate = new BeginOperationDelegate(OnBeginDoWork);
            }
            if (onEndDoWorkDelegate == null)
            {
                onEndDoWorkDelegate = new EndOperationDelegate(OnEndDoWork);
            }
            if (onDoWorkCompletedDelegate == null)
            {
                onDoWorkCompletedDelegate = new SendOrPostCallback(OnDoWorkCompleted);
            }
            InvokeAsync(onBeginDoWorkDelegate, null, onEndDoWorkDelegate, onDoWorkCompletedDelegate, userState);
        }
        #endregion

        #region GetPersonalTU
        public String GetPersonalTU(string srcLang, string tgtLang, string Key, List<string> tags, string ClientId, int limit)
        {
            return Channel.GetPersonalTU(srcLang, tgtLang, Key, tags, ClientId, limit);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetPersonalTU(string srcLang, string tgtLang, string Key, List<string> tags, string ClientId, int limit, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetPersonalTU(srcLang, tgtLang, Key, tags, ClientId, limit, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string EndGetPersonalTU(IAsyncResult result)
        {
            return Channel.EndGetPersonalTU(result);
        }

        private IAsyncResult OnBeginGetPersonalTU(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string srcLang = (string)inValues[0];
            string tgtLang = (string)inValues[1];
            string key = (string)inValues[2];
            List<string> tags = (List<string>)inValues[3];
            string clientId = (string)inValues[4];
            int limit = (int)inValues[5];
            return BeginGetPersonalTU(srcLang, tgtLang, key, tags, clientId, limit, callback, asyncState);
        }

        private object[] OnEndGetPersonalTU(IAsyncResult result)
        {
            string value = EndGetPersonalTU(result);
            return new object[] { value };
        }

        private void OnGetPersonalTUCompleted(object state)
        {
            if (GetPersonalTUCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                GetPersonalTUCompleted(this, new GetPersonalTUCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void GetPersonalTUAsync(string srcLang, string tgtLang, string Key, List<string> tags, string ClientId, int limit)
        {
            GetPersonalTUAsync(srcLang, tgtLang, Key, tags, ClientId, limit, null);
        }

        public void GetPersonalTUAsync(string srcLang, string tgtLang, string Key, List<string> tags, string ClientId, int limit, object userState)
        {
            if (onBeginGetPersonalTUDelegate == null)
            {
                onBeginGetPersonalTUDelegate = new BeginOperationDelegate(OnBeginGetPersonalTU);
            }
            if (onEndGetPersonalTUDelegate == null)
            {
                onEndGetPersonalTUDelegate = new EndOperationDelegate(OnEndGetPersonalTU);
            }
            if (onGetPersonalTUCompletedDelegate == null)
            {
                onGetPersonalTUCompletedDelegate = new SendOrPostCallback(OnGetPersonalTUCompleted);
            }
            InvokeAsync(onBeginGetPersonalTUDelegate, new object[] { srcLang, tgtLang, Key, tags, ClientId, limit }, onEndGetPersonalTUDelegate, onGetPersonalTUCompletedDelegate, userState);
        }
        #endregion

        #region getGEs
        public List<GE> getGEs(string Key, string srcLang, string tgtLang, List<string> tags, string ClientId, int limit)
        {
            return Channel.getGEs(Key, srcLang, tgtLang, tags, ClientId, limit);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BegingetGEs(string Key, string srcLang, string tgtLang, List<string> tags, string ClientId, int limit, AsyncCallback callback, object asyncState)
        {
            return Channel.BegingetGEs(Key, srcLang, tgtLang, tags, ClientId, limit, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public List<GE> EndgetGEs(IAsyncResult result)
        {
            return Channel.EndgetGEs(result);
        }

        private IAsyncResult OnBegingetGEs(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string key = (string)inValues[0];
            string srcLang = (string)inValues[1];
            string tgtLang = (string)inValues[2];
            List<string> tags = (List<string>)inValues[3];
            string clientId = (string)inValues[4];
            int limit = (int)inValues[5];
            return BegingetGEs(key, srcLang, tgtLang, tags, clientId, limit, callback, asyncState);
        }

        private object[] OnEndgetGEs(IAsyncResult result)
        {
            List<GE> value = EndgetGEs(result);
            return new object[] { value };
        }

        private void OngetGEsCompleted(object state)
        {
            if (getGEsCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                getGEsCompleted(this, new getGEsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void getGEsAsync(string Key, string srcLang, string tgtLang, List<string> tags, string ClientId, int limit)
        {
            getGEsAsync(Key, srcLang, tgtLang, tags, ClientId, limit, null);
        }

        public void getGEsAsync(string Key, string srcLang, string tgtLang, List<string> tags, string ClientId, int limit, object userState)
        {
            if (onBegingetGEsDelegate == null)
            {
                onBegingetGEsDelegate = new BeginOperationDelegate(OnBegingetGEs);
            }
            if (onEndgetGEsDelegate == null)
            {
                onEndgetGEsDelegate = new EndOperationDelegate(OnEndgetGEs);
            }
            if (ongetGEsCompletedDelegate == null)
            {
                ongetGEsCompletedDelegate = new SendOrPostCallback(OngetGEsCompleted);
            }
            InvokeAsync(onBegingetGEsDelegate, new object[] { Key, srcLang, tgtLang, tags, ClientId, limit }, onEndgetGEsDelegate, ongetGEsCompletedDelegate, userState);
        }
        #endregion

        #region InsertTaskReturn
        public string InsertTaskReturn(string _tb_task)
        {
            return Channel.InsertTaskReturn(_tb_task);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginInsertTaskReturn(string _tb_task, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginInsertTaskReturn(_tb_task, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string EndInsertTaskReturn(IAsyncResult result)
        {
            return Channel.EndInsertTaskReturn(result);
        }

        private IAsyncResult OnBeginInsertTaskReturn(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string task = (string)inValues[0];
            return BeginInsertTaskReturn(task, callback, asyncState);
        }

        private object[] OnEndInsertTaskReturn(IAsyncResult result)
        {
            string value = EndInsertTaskReturn(result);
            return new object[] { value };
        }

        private void OnInsertTaskReturnCompleted(object state)
        {
            if (InsertTaskReturnCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                InsertTaskReturnCompleted(this, new InsertTaskReturnCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void InsertTaskReturnAsync(string _tb_task)
        {
            InsertTaskReturnAsync(_tb_task, null);
        }

        public void InsertTaskReturnAsync(string _tb_task, object userState)
        {
            if (onBeginInsertTaskReturnDelegate == null)
            {
                onBeginInsertTaskReturnDelegate = new BeginOperationDelegate(OnBeginInsertTaskReturn);
            }
            if (onEndInsertTaskReturnDelegate == null)
            {
                onEndInsertTaskReturnDelegate = new EndOperationDelegate(OnEndInsertTaskReturn);
            }
            if (onInsertTaskReturnCompletedDelegate == null)
            {
                onInsertTaskReturnCompletedDelegate = new SendOrPostCallback(OnInsertTaskReturnCompleted);
            }
            InvokeAsync(onBeginInsertTaskReturnDelegate, new object[] { _tb_task }, onEndInsertTaskReturnDelegate, onInsertTaskReturnCompletedDelegate, userState);
        }
        #endregion

        #region InsertAgileProjectReturn
        public string InsertAgileProjectReturn(string _TB_Project_So)
        {
            return Channel.InsertAgileProjectReturn(_TB_Project_So);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginInsertAgileProjectReturn(string _TB_Project_So, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginInsertAgileProjectReturn(_TB_Project_So, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string EndInsertAgileProjectReturn(IAsyncResult result)
        {
            return Channel.EndInsertAgileProjectReturn(result);
        }

        private IAsyncResult OnBeginInsertAgileProjectReturn(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string project = (string)inValues[0];
            return BeginInsertAgileProjectReturn(project, callback, asyncState);
        }

        private object[] OnEndInsertAgileProjectReturn(IAsyncResult result)
        {
            string value = EndInsertAgileProjectReturn(result);
            return new object[] { value };
        }

        private void OnInsertAgileProjectReturnCompleted(object state)
        {
            if (InsertAgileProjectReturnCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                InsertAgileProjectReturnCompleted(this, new InsertAgileProjectReturnCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void InsertAgileProjectReturnAsync(string _TB_Project_So)
        {
            InsertAgileProjectReturnAsync(_TB_Project_So, null);
        }

        public void InsertAgileProjectReturnAsync(string _TB_Project_So, object userState)
        {
            if (onBeginInsertAgileProjectReturnDelegate == null)
            {
                onBeginInsertAgileProjectReturnDelegate = new BeginOperationDelegate(OnBeginInsertAgileProjectReturn);
            }
            if (onEndInsertAgileProjectReturnDelegate == null)
            {
                onEndInsertAgileProjectReturnDelegate = new EndOperationDelegate(OnEndInsertAgileProjectReturn);
            }
            if (onInsertAgileProjectReturnCompletedDelegate == null)
            {
                onInsertAgileProjectReturnCompletedDelegate = new SendOrPostCallback(OnInsertAgileProjectReturnCompleted);
            }
            InvokeAsync(onBeginInsertAgileProjectReturnDelegate, new object[] { _TB_Project_So }, onEndInsertAgileProjectReturnDelegate, onInsertAgileProjectReturnCompletedDelegate, userState);
        }
        #endregion

        #region getUrlTask
        public TB_Task_So getUrlTask(string TaskId)
        {
            return Channel.getUrlTask(TaskId);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BegingetUrlTask(string TaskId, AsyncCallback callback, object asyncState)
        {
            return Channel.BegingetUrlTask(TaskId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TB_Task_So EndgetUrlTask(IAsyncResult result)
        {
            return Channel.EndgetUrlTask(result);
        }

        private IAsyncResult OnBegingetUrlTask(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string taskId = (string)inValues[0];
            return BegingetUrlTask(taskId, callback, asyncState);
        }

        private object[] OnEndgetUrlTask(IAsyncResult result)
        {
            TB_Task_So value = EndgetUrlTask(result);
            return new object[] { value };
        }

        private void OngetUrlTaskCompleted(object state)
        {
            if (getUrlTaskCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                getUrlTaskCompleted(this, new getUrlTaskCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void getUrlTaskAsync(string TaskId)
        {
            getUrlTaskAsync(TaskId, null);
        }

        public void getUrlTaskAsync(string TaskId, object userState)
        {
            if (onBegingetUrlTaskDelegate == null)
            {
                onBegingetUrlTaskDelegate = new BeginOperationDelegate(OnBegingetUrlTask);
            }
            if (onEndgetUrlTaskDelegate == null)
            {
                onEndgetUrlTaskDelegate = new EndOperationDelegate(OnEndgetUrlTask);
            }
            if (ongetUrlTaskCompletedDelegate == null)
            {
                ongetUrlTaskCompletedDelegate = new SendOrPostCallback(OngetUrlTaskCompleted);
            }
            InvokeAsync(onBegingetUrlTaskDelegate, new object[] { TaskId }, onEndgetUrlTaskDelegate, ongetUrlTaskCompletedDelegate, userState);
        }
        #endregion

        #region getTB_Project_So
        public TB_Project_So getTB_Project_So(string ProjectId)
        {
            return Channel.getTB_Project_So(ProjectId);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BegingetTB_Project_So(string ProjectId, AsyncCallback callback, object asyncState)
        {
            return Channel.BegingetTB_Project_So(ProjectId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TB_Project_So EndgetTB_Project_So(IAsyncResult result)
        {
            return Channel.EndgetTB_Project_So(result);
        }

        private IAsyncResult OnBegingetTB_Project_So(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string projectId = (string)inValues[0];
            return BegingetTB_Project_So(projectId, callback, asyncState);
        }

        private object[] OnEndgetTB_Project_So(IAsyncResult result)
        {
            TB_Project_So value = EndgetTB_Project_So(result);
            return new object[] { value };
        }

        private void OngetTB_Project_SoCompleted(object state)
        {
            if (getTB_Project_SoCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                getTB_Project_SoCompleted(this, new getTB_Project_SoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void getTB_Project_SoAsync(string ProjectId)
        {
            getTB_Project_SoAsync(ProjectId, null);
        }

        public void getTB_Project_SoAsync(string ProjectId, object userState)
        {
            if (onBegingetTB_Project_SoDelegate == null)
            {
                onBegingetTB_Project_SoDelegate = new BeginOperationDelegate(OnBegingetTB_Project_So);
            }
            if (onEndgetTB_Project_SoDelegate == null)
            {
                onEndgetTB_Project_SoDelegate = new EndOperationDelegate(OnEndgetTB_Project_So);
            }
            if (ongetTB_Project_SoCompletedDelegate == null)
            {
                ongetTB_Project_SoCompletedDelegate = new SendOrPostCallback(OngetTB_Project_SoCompleted);
            }
            InvokeAsync(onBegingetTB_Project_SoDelegate, new object[] { ProjectId }, onEndgetTB_Project_SoDelegate, ongetTB_Project_SoCompletedDelegate, userState);
        }
        #endregion

        #region InsertTermTab
        public void InsertTermTab(string data, string _ClientId)
        {
            Channel.InsertTermTab(data, _ClientId);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginInsertTermTab(string data, string _ClientId, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginInsertTermTab(data, _ClientId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void EndInsertTermTab(IAsyncResult result)
        {
            Channel.EndInsertTermTab(result);
        }

        private IAsyncResult OnBeginInsertTermTab(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string data = (string)inValues[0];
            string clientId = (string)inValues[1];
            return BeginInsertTermTab(data, clientId, callback, asyncState);
        }

        private object[] OnEndInsertTermTab(IAsyncResult result)
        {
            EndInsertTermTab(result);
            return null;
        }

        private void OnInsertTermTabCompleted(object state)
        {
            if (InsertTermTabCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                InsertTermTabCompleted(this, new AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
            }
        }

        public void InsertTermTabAsync(string data, string _ClientId)
        {
            InsertTermTabAsync(data, _ClientId, null);
        }

        public void InsertTermTabAsync(string data, string _ClientId, object userState)
        {
            if (onBeginInsertTermTabDelegate == null)
            {
                onBeginInsertTermTabDelegate = new BeginOperationDelegate(OnBeginInsertTermTab);
            }
            if (onEndInsertTermTabDelegate == null)
            {
                onEndInsertTermTabDelegate = new EndOperationDelegate(OnEndInsertTermTab);
            }
            if (onInsertTermTabCompletedDelegate == null)
            {
                onInsertTermTabCompletedDelegate = new SendOrPostCallback(OnInsertTermTabCompleted);
            }
            InvokeAsync(onBeginInsertTermTabDelegate, new object[] { data, _ClientId }, onEndInsertTermTabDelegate, onInsertTermTabCompletedDelegate, userState);
        }
        #endregion

        #region updateTB_Task_So
        public void updateTB_Task_So(string _T, string task_Id)
        {
            Channel.updateTB_Task_So(_T, task_Id);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginupdateTB_Task_So(string _T, string task_Id, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginupdateTB_Task_So(_T, task_Id, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void EndupdateTB_Task_So(IAsyncResult result)
        {
            Channel.EndupdateTB_Task_So(result);
        }

        private IAsyncResult OnBeginupdateTB_Task_So(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string task = (string)inValues[0];
            string taskId = (string)inValues[1];
            return BeginupdateTB_Task_So(task, taskId, callback, asyncState);
        }

        private object[] OnEndupdateTB_Task_So(IAsyncResult result)
        {
            EndupdateTB_Task_So(result);
            return null;
        }

        private void OnupdateTB_Task_SoCompleted(object state)
        {
            if (updateTB_Task_SoCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                updateTB_Task_SoCompleted(this, new AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
            }
        }

        public void updateTB_Task_SoAsync(string _T, string task_Id)
        {
            updateTB_Task_SoAsync(_T, task_Id, null);
        }

        public void updateTB_Task_SoAsync(string _T, string task_Id, object userState)
        {
            if (onBeginupdateTB_Task_SoDelegate == null)
            {
                onBeginupdateTB_Task_SoDelegate = new BeginOperationDelegate(OnBeginupdateTB_Task_So);
            }
            if (onEndupdateTB_Task_SoDelegate == null)
            {
                onEndupdateTB_Task_SoDelegate = new EndOperationDelegate(OnEndupdateTB_Task_So);
            }
            if (onupdateTB_Task_SoCompletedDelegate == null)
            {
                onupdateTB_Task_SoCompletedDelegate = new SendOrPostCallback(OnupdateTB_Task_SoCompleted);
            }
            InvokeAsync(onBeginupdateTB_Task_SoDelegate, new object[] { _T, task_Id }, onEndupdateTB_Task_SoDelegate, onupdateTB_Task_SoCompletedDelegate, userState);
        }
        #endregion

        #region InsertTB_Segs_So
        public void InsertTB_Segs_So(string _TB_Segs_So)
        {
            Channel.InsertTB_Segs_So(_TB_Segs_So);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginInsertTB_Segs_So(string _TB_Segs_So, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginInsertTB_Segs_So(_TB_Segs_So, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void EndInsertTB_Segs_So(IAsyncResult result)
        {
            Channel.EndInsertTB_Segs_So(result);
        }

        private IAsyncResult OnBeginInsertTB_Segs_So(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string segments = (string)inValues[0];
            return BeginInsertTB_Segs_So(segments, callback, asyncState);
        }

        private object[] OnEndInsertTB_Segs_So(IAsyncResult result)
        {
            EndInsertTB_Segs_So(result);
            return null;
        }

        private void OnInsertTB_Segs_SoCompleted(object state)
        {
            if (InsertTB_Segs_SoCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                InsertTB_Segs_SoCompleted(this, new AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
            }
        }

        public void InsertTB_Segs_SoAsync(string _TB_Segs_So)
        {
            InsertTB_Segs_SoAsync(_TB_Segs_So, null);
        }

        public void InsertTB_Segs_SoAsync(string _TB_Segs_So, object userState)
        {
            if (onBeginInsertTB_Segs_SoDelegate == null)
            {
                onBeginInsertTB_Segs_SoDelegate = new BeginOperationDelegate(OnBeginInsertTB_Segs_So);
            }
            if (onEndInsertTB_Segs_SoDelegate == null)
            {
                onEndInsertTB_Segs_SoDelegate = new EndOperationDelegate(OnEndInsertTB_Segs_So);
            }
            if (onInsertTB_Segs_SoCompletedDelegate == null)
            {
                onInsertTB_Segs_SoCompletedDelegate = new SendOrPostCallback(OnInsertTB_Segs_SoCompleted);
            }
            InvokeAsync(onBeginInsertTB_Segs_SoDelegate, new object[] { _TB_Segs_So }, onEndInsertTB_Segs_SoDelegate, onInsertTB_Segs_SoCompletedDelegate, userState);
        }
        #endregion

        #region updateAgileProject
        public void updateAgileProject(string _AgileProject, string Id)
        {
            Channel.updateAgileProject(_AgileProject, Id);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginupdateAgileProject(string _AgileProject, string Id, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginupdateAgileProject(_AgileProject, Id, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void EndupdateAgileProject(IAsyncResult result)
        {
            Channel.EndupdateAgileProject(result);
        }

        private IAsyncResult OnBeginupdateAgileProject(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string project = (string)inValues[0];
            string id = (string)inValues[1];
            return BeginupdateAgileProject(project, id, callback, asyncState);
        }

        private object[] OnEndupdateAgileProject(IAsyncResult result)
        {
            EndupdateAgileProject(result);
            return null;
        }

        private void OnupdateAgileProjectCompleted(object state)
        {
            if (updateAgileProjectCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                updateAgileProjectCompleted(this, new AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
            }
        }

        public void updateAgileProjectAsync(string _AgileProject, string Id)
        {
            updateAgileProjectAsync(_AgileProject, Id, null);
        }

        public void updateAgileProjectAsync(string _AgileProject, string Id, object userState)
        {
            if (onBeginupdateAgileProjectDelegate == null)
            {
                onBeginupdateAgileProjectDelegate = new BeginOperationDelegate(OnBeginupdateAgileProject);
            }
            if (onEndupdateAgileProjectDelegate == null)
            {
                onEndupdateAgileProjectDelegate = new EndOperationDelegate(OnEndupdateAgileProject);
            }
            if (onupdateAgileProjectCompletedDelegate == null)
            {
                onupdateAgileProjectCompletedDelegate = new SendOrPostCallback(OnupdateAgileProjectCompleted);
            }
            InvokeAsync(onBeginupdateAgileProjectDelegate, new object[] { _AgileProject, Id }, onEndupdateAgileProjectDelegate, onupdateAgileProjectCompletedDelegate, userState);
        }
        #endregion

        #region PersonalTUCreate
        public bool PersonalTUCreate(string srclang, string srctext, string tgttext, string tgtlang, string ClientId, string tags)
        {
            return Channel.PersonalTUCreate(srclang, srctext, tgttext, tgtlang, ClientId, tags);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginPersonalTUCreate(string srclang, string srctext, string tgttext, string tgtlang, string ClientId, string tags, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginPersonalTUCreate(srclang, srctext, tgttext, tgtlang, ClientId, tags, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool EndPersonalTUCreate(IAsyncResult result)
        {
            return Channel.EndPersonalTUCreate(result);
        }

        private IAsyncResult OnBeginPersonalTUCreate(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string srcLang = (string)inValues[0];
            string srcText = (string)inValues[1];
            string tgtText = (string)inValues[2];
            string tgtLang = (string)inValues[3];
            string clientId = (string)inValues[4];
            string tags = (string)inValues[5];
            return BeginPersonalTUCreate(srcLang, srcText, tgtText, tgtLang, clientId, tags, callback, asyncState);
        }

        private object[] OnEndPersonalTUCreate(IAsyncResult result)
        {
            bool value = EndPersonalTUCreate(result);
            return new object[] { value };
        }

        private void OnPersonalTUCreateCompleted(object state)
        {
            if (PersonalTUCreateCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                PersonalTUCreateCompleted(this, new PersonalTUCreateCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void PersonalTUCreateAsync(string srclang, string srctext, string tgttext, string tgtlang, string ClientId, string tags)
        {
            PersonalTUCreateAsync(srclang, srctext, tgttext, tgtlang, ClientId, tags, null);
        }

        public void PersonalTUCreateAsync(string srclang, string srctext, string tgttext, string tgtlang, string ClientId, string tags, object userState)
        {
            if (onBeginPersonalTUCreateDelegate == null)
            {
                onBeginPersonalTUCreateDelegate = new BeginOperationDelegate(OnBeginPersonalTUCreate);
            }
            if (onEndPersonalTUCreateDelegate == null)
            {
                onEndPersonalTUCreateDelegate = new EndOperationDelegate(OnEndPersonalTUCreate);
            }
            if (onPersonalTUCreateCompletedDelegate == null)
            {
                onPersonalTUCreateCompletedDelegate = new SendOrPostCallback(OnPersonalTUCreateCompleted);
            }
            InvokeAsync(onBeginPersonalTUCreateDelegate, new object[] { srclang, srctext, tgttext, tgtlang, ClientId, tags }, onEndPersonalTUCreateDelegate, onPersonalTUCreateCompletedDelegate, userState);
        }
        #endregion

        #region GetPersonalTUtgtText
        public string GetPersonalTUtgtText(string srclang, string srctext, string tgtlang, string ClientId, List<string> tags, string AccountId)
        {
            return Channel.GetPersonalTUtgtText(srclang, srctext, tgtlang, ClientId, tags, AccountId);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetPersonalTUtgtText(string srclang, string srctext, string tgtlang, string ClientId, List<string> tags, string AccountId, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetPersonalTUtgtText(srclang, srctext, tgtlang, ClientId, tags, AccountId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string EndGetPersonalTUtgtText(IAsyncResult result)
        {
            return Channel.EndGetPersonalTUtgtText(result);
        }

        private IAsyncResult OnBeginGetPersonalTUtgtText(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string srcLang = (string)inValues[0];
            string srcText = (string)inValues[1];
            string tgtLang = (string)inValues[2];
            string clientId = (string)inValues[3];
            List<string> tags = (List<string>)inValues[4];
            string accountId = (string)inValues[5];
            return BeginGetPersonalTUtgtText(srcLang, srcText, tgtLang, clientId, tags, accountId, callback, asyncState);
        }

        private object[] OnEndGetPersonalTUtgtText(IAsyncResult result)
        {
            string value = EndGetPersonalTUtgtText(result);
            return new object[] { value };
        }

        private void OnGetPersonalTUtgtTextCompleted(object state)
        {
            if (GetPersonalTUtgtTextCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                GetPersonalTUtgtTextCompleted(this, new GetPersonalTUtgtTextCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void GetPersonalTUtgtTextAsync(string srclang, string srctext, string tgtlang, string ClientId, List<string> tags, string AccountId)
        {
            GetPersonalTUtgtTextAsync(srclang, srctext, tgtlang, ClientId, tags, AccountId, null);
        }

        public void GetPersonalTUtgtTextAsync(string srclang, string srctext, string tgtlang, string ClientId, List<string> tags, string AccountId, object userState)
        {
            if (onBeginGetPersonalTUtgtTextDelegate == null)
            {
                onBeginGetPersonalTUtgtTextDelegate = new BeginOperationDelegate(OnBeginGetPersonalTUtgtText);
            }
            if (onEndGetPersonalTUtgtTextDelegate == null)
            {
                onEndGetPersonalTUtgtTextDelegate = new EndOperationDelegate(OnEndGetPersonalTUtgtText);
            }
            if (onGetPersonalTUtgtTextCompletedDelegate == null)
            {
                onGetPersonalTUtgtTextCompletedDelegate = new SendOrPostCallback(OnGetPersonalTUtgtTextCompleted);
            }
            InvokeAsync(onBeginGetPersonalTUtgtTextDelegate, new object[] { srclang, srctext, tgtlang, ClientId, tags, AccountId }, onEndGetPersonalTUtgtTextDelegate, onGetPersonalTUtgtTextCompletedDelegate, userState);
        }
        #endregion

        #region InsertPersonalTUAndEng
        public void InsertPersonalTUAndEng(string SrclangCode, string SrcLangStr, string TgtLangCode, string TgtLangStr, string _ClientId)
        {
            Channel.InsertPersonalTUAndEng(SrclangCode, SrcLangStr, TgtLangCode, TgtLangStr, _ClientId);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginInsertPersonalTUAndEng(string SrclangCode, string SrcLangStr, string TgtLangCode, string TgtLangStr, string _ClientId, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginInsertPersonalTUAndEng(SrclangCode, SrcLangStr, TgtLangCode, TgtLangStr, _ClientId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void EndInsertPersonalTUAndEng(IAsyncResult result)
        {
            Channel.EndInsertPersonalTUAndEng(result);
        }

        private IAsyncResult OnBeginInsertPersonalTUAndEng(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string srcLangCode = (string)inValues[0];
            string srcLangStr = (string)inValues[1];
            string tgtLangCode = (string)inValues[2];
            string tgtLangStr = (string)inValues[3];
            string clientId = (string)inValues[4];
            return BeginInsertPersonalTUAndEng(srcLangCode, srcLangStr, tgtLangCode, tgtLangStr, clientId, callback, asyncState);
        }

        private object[] OnEndInsertPersonalTUAndEng(IAsyncResult result)
        {
            EndInsertPersonalTUAndEng(result);
            return null;
        }

        private void OnInsertPersonalTUAndEngCompleted(object state)
        {
            if (InsertPersonalTUAndEngCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                InsertPersonalTUAndEngCompleted(this, new AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
            }
        }

        public void InsertPersonalTUAndEngAsync(string SrclangCode, string SrcLangStr, string TgtLangCode, string TgtLangStr, string _ClientId)
        {
            InsertPersonalTUAndEngAsync(SrclangCode, SrcLangStr, TgtLangCode, TgtLangStr, _ClientId, null);
        }

        public void InsertPersonalTUAndEngAsync(string SrclangCode, string SrcLangStr, string TgtLangCode, string TgtLangStr, string _ClientId, object userState)
        {
            if (onBeginInsertPersonalTUAndEngDelegate == null)
            {
                onBeginInsertPersonalTUAndEngDelegate = new BeginOperationDelegate(OnBeginInsertPersonalTUAndEng);
            }
            if (onEndInsertPersonalTUAndEngDelegate == null)
            {
                onEndInsertPersonalTUAndEngDelegate = new EndOperationDelegate(OnEndInsertPersonalTUAndEng);
            }
            if (onInsertPersonalTUAndEngCompletedDelegate == null)
            {
                onInsertPersonalTUAndEngCompletedDelegate = new SendOrPostCallback(OnInsertPersonalTUAndEngCompleted);
            }
            InvokeAsync(onBeginInsertPersonalTUAndEngDelegate, new object[] { SrclangCode, SrcLangStr, TgtLangCode, TgtLangStr, _ClientId }, onEndInsertPersonalTUAndEngDelegate, onInsertPersonalTUAndEngCompletedDelegate, userState);
        }
        #endregion

        #region FindAsByWhere
        public List<TB_Project_So> FindAsByWhere(string id, int limit, object sort, List<string> fields)
        {
            return Channel.FindAsByWhere(id, limit, sort, fields);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginFindAsByWhere(string id, int limit, object sort, List<string> fields, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginFindAsByWhere(id, limit, sort, fields, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public List<TB_Project_So> EndFindAsByWhere(IAsyncResult result)
        {
            return Channel.EndFindAsByWhere(result);
        }

        private IAsyncResult OnBeginFindAsByWhere(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string id = (string)inValues[0];
            int limit = (int)inValues[1];
            object sort = inValues[2];
            List<string> fields = (List<string>)inValues[3];
            return BeginFindAsByWhere(id, limit, sort, fields, callback, asyncState);
        }

        private object[] OnEndFindAsByWhere(IAsyncResult result)
        {
            List<TB_Project_So> value = EndFindAsByWhere(result);
            return new object[] { value };
        }

        private void OnFindAsByWhereCompleted(object state)
        {
            if (FindAsByWhereCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                FindAsByWhereCompleted(this, new FindAsByWhereCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void FindAsByWhereAsync(string id, int limit, object sort, List<string> fields)
        {
            FindAsByWhereAsync(id, limit, sort, fields, null);
        }

        public void FindAsByWhereAsync(string id, int limit, object sort, List<string> fields, object userState)
        {
            if (onBeginFindAsByWhereDelegate == null)
            {
                onBeginFindAsByWhereDelegate = new BeginOperationDelegate(OnBeginFindAsByWhere);
            }
            if (onEndFindAsByWhereDelegate == null)
            {
                onEndFindAsByWhereDelegate = new EndOperationDelegate(OnEndFindAsByWhere);
            }
            if (onFindAsByWhereCompletedDelegate == null)
            {
                onFindAsByWhereCompletedDelegate = new SendOrPostCallback(OnFindAsByWhereCompleted);
            }
            InvokeAsync(onBeginFindAsByWhereDelegate, new object[] { id, limit, sort, fields }, onEndFindAsByWhereDelegate, onFindAsByWhereCompletedDelegate, userState);
        }
        #endregion

        #region DelectPersonalTU
        public bool DelectPersonalTU(Dictionary<string, string> dic)
        {
            return Channel.DelectPersonalTU(dic);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginDelectPersonalTU(Dictionary<string, string> dic, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginDelectPersonalTU(dic, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool EndDelectPersonalTU(IAsyncResult result)
        {
            return Channel.EndDelectPersonalTU(result);
        }

        private IAsyncResult OnBeginDelectPersonalTU(object[] inValues, AsyncCallback callback, object asyncState)
        {
            Dictionary<string, string> dic = (Dictionary<string, string>)inValues[0];
            return BeginDelectPersonalTU(dic, callback, asyncState);
        }

        private object[] OnEndDelectPersonalTU(IAsyncResult result)
        {
            bool value = EndDelectPersonalTU(result);
            return new object[] { value };
        }

        private void OnDelectPersonalTUCompleted(object state)
        {
            if (DelectPersonalTUCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                DelectPersonalTUCompleted(this, new DelectPersonalTUCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void DelectPersonalTUAsync(Dictionary<string, string> dic)
        {
            DelectPersonalTUAsync(dic, null);
        }

        public void DelectPersonalTUAsync(Dictionary<string, string> dic, object userState)
        {
            if (onBeginDelectPersonalTUDelegate == null)
            {
                onBeginDelectPersonalTUDelegate = new BeginOperationDelegate(OnBeginDelectPersonalTU);
            }
            if (onEndDelectPersonalTUDelegate == null)
            {
                onEndDelectPersonalTUDelegate = new EndOperationDelegate(OnEndDelectPersonalTU);
            }
            if (onDelectPersonalTUCompletedDelegate == null)
            {
                onDelectPersonalTUCompletedDelegate = new SendOrPostCallback(OnDelectPersonalTUCompleted);
            }
            InvokeAsync(onBeginDelectPersonalTUDelegate, new object[] { dic }, onEndDelectPersonalTUDelegate, onDelectPersonalTUCompletedDelegate, userState);
        }
        #endregion

        #region InsertPersonalTU
        public void InsertPersonalTU(string _ClientId, string perlist, string srclang, string tgtlang)
        {
            Channel.InsertPersonalTU(_ClientId, perlist, srclang, tgtlang);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginInsertPersonalTU(string _ClientId, string perlist, string srclang, string tgtlang, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginInsertPersonalTU(_ClientId, perlist, srclang, tgtlang, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void EndInsertPersonalTU(IAsyncResult result)
        {
            Channel.EndInsertPersonalTU(result);
        }

        private IAsyncResult OnBeginInsertPersonalTU(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string clientId = (string)inValues[0];
            string perList = (string)inValues[1];
            string srcLang = (string)inValues[2];
            string tgtLang = (string)inValues[3];
            return BeginInsertPersonalTU(clientId, perList, srcLang, tgtLang, callback, asyncState);
        }

        private object[] OnEndInsertPersonalTU(IAsyncResult result)
        {
            EndInsertPersonalTU(result);
            return null;
        }

        private void OnInsertPersonalTUCompleted(object state)
        {
            if (InsertPersonalTUCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                InsertPersonalTUCompleted(this, new AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
            }
        }

        public void InsertPersonalTUAsync(string _ClientId, string perlist, string srclang, string tgtlang)
        {
            InsertPersonalTUAsync(_ClientId, perlist, srclang, tgtlang, null);
        }

        public void InsertPersonalTUAsync(string _ClientId, string perlist, string srclang, string tgtlang, object userState)
        {
            if (onBeginInsertPersonalTUDelegate == null)
            {
                onBeginInsertPersonalTUDelegate = new BeginOperationDelegate(OnBeginInsertPersonalTU);
            }
            if (onEndInsertPersonalTUDelegate == null)
            {
                onEndInsertPersonalTUDelegate = new EndOperationDelegate(OnEndInsertPersonalTU);
            }
            if (onInsertPersonalTUCompletedDelegate == null)
            {
                onInsertPersonalTUCompletedDelegate = new SendOrPostCallback(OnInsertPersonalTUCompleted);
            }
            InvokeAsync(onBeginInsertPersonalTUDelegate, new object[] { _ClientId, perlist, srclang, tgtlang }, onEndInsertPersonalTUDelegate, onInsertPersonalTUCompletedDelegate, userState);
        }
        #endregion

        #region GetTB_Task_SoById
        public string GetTB_Task_SoById(string UserAccount_Id)
        {
            return Channel.GetTB_Task_SoById(UserAccount_Id);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetTB_Task_SoById(string UserAccount_Id, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetTB_Task_SoById(UserAccount_Id, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string EndGetTB_Task_SoById(IAsyncResult result)
        {
            return Channel.EndGetTB_Task_SoById(result);
        }

        private IAsyncResult OnBeginGetTB_Task_SoById(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string userAccountId = (string)inValues[0];
            return BeginGetTB_Task_SoById(userAccountId, callback, asyncState);
        }

        private object[] OnEndGetTB_Task_SoById(IAsyncResult result)
        {
            string value = EndGetTB_Task_SoById(result);
            return new object[] { value };
        }

        private void OnGetTB_Task_SoByIdCompleted(object state)
        {
            if (GetTB_Task_SoByIdCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                GetTB_Task_SoByIdCompleted(this, new GetTB_Task_SoByIdCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void GetTB_Task_SoByIdAsync(string UserAccount_Id)
        {
            GetTB_Task_SoByIdAsync(UserAccount_Id, null);
        }

        public void GetTB_Task_SoByIdAsync(string UserAccount_Id, object userState)
        {
            if (onBeginGetTB_Task_SoByIdDelegate == null)
            {
                onBeginGetTB_Task_SoByIdDelegate = new BeginOperationDelegate(OnBeginGetTB_Task_SoById);
            }
            if (onEndGetTB_Task_SoByIdDelegate == null)
            {
                onEndGetTB_Task_SoByIdDelegate = new EndOperationDelegate(OnEndGetTB_Task_SoById);
            }
            if (onGetTB_Task_SoByIdCompletedDelegate == null)
            {
                onGetTB_Task_SoByIdCompletedDelegate = new SendOrPostCallback(OnGetTB_Task_SoByIdCompleted);
            }
            InvokeAsync(onBeginGetTB_Task_SoByIdDelegate, new object[] { UserAccount_Id }, onEndGetTB_Task_SoByIdDelegate, onGetTB_Task_SoByIdCompletedDelegate, userState);
        }
        #endregion

        #region GetTB_Task_SoByIdAndName
        public string GetTB_Task_SoByIdAndName(string task_id, string filename)
        {
            return Channel.GetTB_Task_SoByIdAndName(task_id, filename);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetTB_Task_SoByIdAndName(string task_id, string filename, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetTB_Task_SoByIdAndName(task_id, filename, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string EndGetTB_Task_SoByIdAndName(IAsyncResult result)
        {
            return Channel.EndGetTB_Task_SoByIdAndName(result);
        }

        private IAsyncResult OnBeginGetTB_Task_SoByIdAndName(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string taskId = (string)inValues[0];
            string fileName = (string)inValues[1];
            return BeginGetTB_Task_SoByIdAndName(taskId, fileName, callback, asyncState);
        }

        private object[] OnEndGetTB_Task_SoByIdAndName(IAsyncResult result)
        {
            string value = EndGetTB_Task_SoByIdAndName(result);
            return new object[] { value };
        }

        private void OnGetTB_Task_SoByIdAndNameCompleted(object state)
        {
            if (GetTB_Task_SoByIdAndNameCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                GetTB_Task_SoByIdAndNameCompleted(this, new GetTB_Task_SoByIdAndNameCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void GetTB_Task_SoByIdAndNameAsync(string task_id, string filename)
        {
            GetTB_Task_SoByIdAndNameAsync(task_id, filename, null);
        }

        public void GetTB_Task_SoByIdAndNameAsync(string task_id, string filename, object userState)
        {
            if (onBeginGetTB_Task_SoByIdAndNameDelegate == null)
            {
                onBeginGetTB_Task_SoByIdAndNameDelegate = new BeginOperationDelegate(OnBeginGetTB_Task_SoByIdAndName);
            }
            if (onEndGetTB_Task_SoByIdAndNameDelegate == null)
            {
                onEndGetTB_Task_SoByIdAndNameDelegate = new EndOperationDelegate(OnEndGetTB_Task_SoByIdAndName);
            }
            if (onGetTB_Task_SoByIdAndNameCompletedDelegate == null)
            {
                onGetTB_Task_SoByIdAndNameCompletedDelegate = new SendOrPostCallback(OnGetTB_Task_SoByIdAndNameCompleted);
            }
            InvokeAsync(onBeginGetTB_Task_SoByIdAndNameDelegate, new object[] { task_id, filename }, onEndGetTB_Task_SoByIdAndNameDelegate, onGetTB_Task_SoByIdAndNameCompletedDelegate, userState);
        }
        #endregion

        #region GetTM
        public string GetTM(string _ClientId, string text, string srclangCode, string tgtlangCode)
        {
            return Channel.GetTM(_ClientId, text, srclangCode, tgtlangCode);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetTM(string _ClientId, string text, string srclangCode, string tgtlangCode, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetTM(_ClientId, text, srclangCode, tgtlangCode, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string EndGetTM(IAsyncResult result)
        {
            return Channel.EndGetTM(result);
        }

        private IAsyncResult OnBeginGetTM(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string clientId = (string)inValues[0];
            string text = (string)inValues[1];
            string srcLangCode = (string)inValues[2];
            string tgtLangCode = (string)inValues[3];
            return BeginGetTM(clientId, text, srcLangCode, tgtLangCode, callback, asyncState);
        }

        private object[] OnEndGetTM(IAsyncResult result)
        {
            string value = EndGetTM(result);
            return new object[] { value };
        }

        private void OnGetTMCompleted(object state)
        {
            if (GetTMCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                GetTMCompleted(this, new GetTMCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void GetTMAsync(string _ClientId, string text, string srclangCode, string tgtlangCode)
        {
            GetTMAsync(_ClientId, text, srclangCode, tgtlangCode, null);
        }

        public void GetTMAsync(string _ClientId, string text, string srclangCode, string tgtlangCode, object userState)
        {
            if (onBeginGetTMDelegate == null)
            {
                onBeginGetTMDelegate = new BeginOperationDelegate(OnBeginGetTM);
            }
            if (onEndGetTMDelegate == null)
            {
                onEndGetTMDelegate = new EndOperationDelegate(OnEndGetTM);
            }
            if (onGetTMCompletedDelegate == null)
            {
                onGetTMCompletedDelegate = new SendOrPostCallback(OnGetTMCompleted);
            }
            InvokeAsync(onBeginGetTMDelegate, new object[] { _ClientId, text, srclangCode, tgtlangCode }, onEndGetTMDelegate, onGetTMCompletedDelegate, userState);
        }
        #endregion

        #region UpdateComment
        public string UpdateComment(string Task_So_ID, string name, string Content, string UserName, string GId)
        {
            return Channel.UpdateComment(Task_So_ID, name, Content, UserName, GId);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginUpdateComment(string Task_So_ID, string name, string Content, string UserName, string GId, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginUpdateComment(Task_So_ID, name, Content, UserName, GId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string EndUpdateComment(IAsyncResult result)
        {
            return Channel.EndUpdateComment(result);
        }

        private IAsyncResult OnBeginUpdateComment(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string taskId = (string)inValues[0];
            string name = (string)inValues[1];
            string content = (string)inValues[2];
            string userName = (string)inValues[3];
            string gId = (string)inValues[4];
            return BeginUpdateComment(taskId, name, content, userName, gId, callback, asyncState);
        }

        private object[] OnEndUpdateComment(IAsyncResult result)
        {
            string value = EndUpdateComment(result);
            return new object[] { value };
        }

        private void OnUpdateCommentCompleted(object state)
        {
            if (UpdateCommentCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                UpdateCommentCompleted(this, new UpdateCommentCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void UpdateCommentAsync(string Task_So_ID, string name, string Content, string UserName, string GId)
        {
            UpdateCommentAsync(Task_So_ID, name, Content, UserName, GId, null);
        }

        public void UpdateCommentAsync(string Task_So_ID, string name, string Content, string UserName, string GId, object userState)
        {
            if (onBeginUpdateCommentDelegate == null)
            {
                onBeginUpdateCommentDelegate = new BeginOperationDelegate(OnBeginUpdateComment);
            }
            if (onEndUpdateCommentDelegate == null)
            {
                onEndUpdateCommentDelegate = new EndOperationDelegate(OnEndUpdateComment);
            }
            if (onUpdateCommentCompletedDelegate == null)
            {
                onUpdateCommentCompletedDelegate = new SendOrPostCallback(OnUpdateCommentCompleted);
            }
            InvokeAsync(onBeginUpdateCommentDelegate, new object[] { Task_So_ID, name, Content, UserName, GId }, onEndUpdateCommentDelegate, onUpdateCommentCompletedDelegate, userState);
        }
        #endregion

        #region UpdateTransSegs
        public string UpdateTransSegs(string transStr, string strTgt, string Client)
        {
            return Channel.UpdateTransSegs(transStr, strTgt, Client);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginUpdateTransSegs(string transStr, string strTgt, string Client, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginUpdateTransSegs(transStr, strTgt, Client, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string EndUpdateTransSegs(IAsyncResult result)
        {
            return Channel.EndUpdateTransSegs(result);
        }

        private IAsyncResult OnBeginUpdateTransSegs(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string transStr = (string)inValues[0];
            string strTgt = (string)inValues[1];
            string client = (string)inValues[2];
            return BeginUpdateTransSegs(transStr, strTgt, client, callback, asyncState);
        }

        private object[] OnEndUpdateTransSegs(IAsyncResult result)
        {
            string value = EndUpdateTransSegs(result);
            return new object[] { value };
        }

        private void OnUpdateTransSegsCompleted(object state)
        {
            if (UpdateTransSegsCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                UpdateTransSegsCompleted(this, new UpdateTransSegsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void UpdateTransSegsAsync(string transStr, string strTgt, string Client)
        {
            UpdateTransSegsAsync(transStr, strTgt, Client, null);
        }

        public void UpdateTransSegsAsync(string transStr, string strTgt, string Client, object userState)
        {
            if (onBeginUpdateTransSegsDelegate == null)
            {
                onBeginUpdateTransSegsDelegate = new BeginOperationDelegate(OnBeginUpdateTransSegs);
            }
            if (onEndUpdateTransSegsDelegate == null)
            {
                onEndUpdateTransSegsDelegate = new EndOperationDelegate(OnEndUpdateTransSegs);
            }
            if (onUpdateTransSegsCompletedDelegate == null)
            {
                onUpdateTransSegsCompletedDelegate = new SendOrPostCallback(OnUpdateTransSegsCompleted);
            }
            InvokeAsync(onBeginUpdateTransSegsDelegate, new object[] { transStr, strTgt, Client }, onEndUpdateTransSegsDelegate, onUpdateTransSegsCompletedDelegate, userState);
        }
        #endregion

        #region getTB_Project_SoById
        public string getTB_Project_SoById(string id)
        {
            return Channel.getTB_Project_SoById(id);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BegingetTB_Project_SoById(string id, AsyncCallback callback, object asyncState)
        {
            return Channel.BegingetTB_Project_SoById(id, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string EndgetTB_Project_SoById(IAsyncResult result)
        {
            return Channel.EndgetTB_Project_SoById(result);
        }

        private IAsyncResult OnBegingetTB_Project_SoById(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string id = (string)inValues[0];
            return BegingetTB_Project_SoById(id, callback, asyncState);
        }

        private object[] OnEndgetTB_Project_SoById(IAsyncResult result)
        {
            string value = EndgetTB_Project_SoById(result);
            return new object[] { value };
        }

        private void OngetTB_Project_SoByIdCompleted(object state)
        {
            if (getTB_Project_SoByIdCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                getTB_Project_SoByIdCompleted(this, new getTB_Project_SoByIdCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void getTB_Project_SoByIdAsync(string id)
        {
            getTB_Project_SoByIdAsync(id, null);
        }

        public void getTB_Project_SoByIdAsync(string id, object userState)
        {
            if (onBegingetTB_Project_SoByIdDelegate == null)
            {
                onBegingetTB_Project_SoByIdDelegate = new BeginOperationDelegate(OnBegingetTB_Project_SoById);
            }
            if (onEndgetTB_Project_SoByIdDelegate == null)
            {
                onEndgetTB_Project_SoByIdDelegate = new EndOperationDelegate(OnEndgetTB_Project_SoById);
            }
            if (ongetTB_Project_SoByIdCompletedDelegate == null)
            {
                ongetTB_Project_SoByIdCompletedDelegate = new SendOrPostCallback(OngetTB_Project_SoByIdCompleted);
            }
            InvokeAsync(onBegingetTB_Project_SoByIdDelegate, new object[] { id }, onEndgetTB_Project_SoByIdDelegate, ongetTB_Project_SoByIdCompletedDelegate, userState);
        }
        #endregion

        #region gegStr
        public List<string> gegStr(string str, string _ClientId, string SrcLangCode, string TgtLangCode)
        {
            return Channel.gegStr(str, _ClientId, SrcLangCode, TgtLangCode);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BegingegStr(string str, string _ClientId, string SrcLangCode, string TgtLangCode, AsyncCallback callback, object asyncState)
        {
            return Channel.BegingegStr(str, _ClientId, SrcLangCode, TgtLangCode, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public List<string> EndgegStr(IAsyncResult result)
        {
            return Channel.EndgegStr(result);
        }

        private IAsyncResult OnBegingegStr(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string str = (string)inValues[0];
            string clientId = (string)inValues[1];
            string srcLangCode = (string)inValues[2];
            string tgtLangCode = (string)inValues[3];
            return BegingegStr(str, clientId, srcLangCode, tgtLangCode, callback, asyncState);
        }

        private object[] OnEndgegStr(IAsyncResult result)
        {
            List<string> value = EndgegStr(result);
            return new object[] { value };
        }

        private void OngegStrCompleted(object state)
        {
            if (gegStrCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                gegStrCompleted(this, new gegStrCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void gegStrAsync(string str, string _ClientId, string SrcLangCode, string TgtLangCode)
        {
            gegStrAsync(str, _ClientId, SrcLangCode, TgtLangCode, null);
        }

        public void gegStrAsync(string str, string _ClientId, string SrcLangCode, string TgtLangCode, object userState)
        {
            if (onBegingegStrDelegate == null)
            {
                onBegingegStrDelegate = new BeginOperationDelegate(OnBegingegStr);
            }
            if (onEndgegStrDelegate == null)
            {
                onEndgegStrDelegate = new EndOperationDelegate(OnEndgegStr);
            }
            if (ongegStrCompletedDelegate == null)
            {
                ongegStrCompletedDelegate = new SendOrPostCallback(OngegStrCompleted);
            }
            InvokeAsync(onBegingegStrDelegate, new object[] { str, _ClientId, SrcLangCode, TgtLangCode }, onEndgegStrDelegate, ongegStrCompletedDelegate, userState);
        }
        #endregion

        #region getPromp
        public Dictionary<string, string> getPromp(string srcCode, string tgtCode, string srcText, string _ClientId, int lim)
        {
            return Channel.getPromp(srcCode, tgtCode, srcText, _ClientId, lim);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BegingetPromp(string srcCode, string tgtCode, string srcText, string _ClientId, int lim, AsyncCallback callback, object asyncState)
        {
            return Channel.BegingetPromp(srcCode, tgtCode, srcText, _ClientId, lim, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Dictionary<string, string> EndgetPromp(IAsyncResult result)
        {
            return Channel.EndgetPromp(result);
        }

        private IAsyncResult OnBegingetPromp(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string srcCode = (string)inValues[0];
            string tgtCode = (string)inValues[1];
            string srcText = (string)inValues[2];
            string clientId = (string)inValues[3];
            int lim = (int)inValues[4];
            return BegingetPromp(srcCode, tgtCode, srcText, clientId, lim, callback, asyncState);
        }

        private object[] OnEndgetPromp(IAsyncResult result)
        {
            Dictionary<string, string> value = EndgetPromp(result);
            return new object[] { value };
        }

        private void OngetPrompCompleted(object state)
        {
            if (getPrompCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                getPrompCompleted(this, new getPrompCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void getPrompAsync(string srcCode, string tgtCode, string srcText, string _ClientId, int lim)
        {
            getPrompAsync(srcCode, tgtCode, srcText, _ClientId, lim, null);
        }

        public void getPrompAsync(string srcCode, string tgtCode, string srcText, string _ClientId, int lim, object userState)
        {
            if (onBegingetPrompDelegate == null)
            {
                onBegingetPrompDelegate = new BeginOperationDelegate(OnBegingetPromp);
            }
            if (onEndgetPrompDelegate == null)
            {
                onEndgetPrompDelegate = new EndOperationDelegate(OnEndgetPromp);
            }
            if (ongetPrompCompletedDelegate == null)
            {
                ongetPrompCompletedDelegate = new SendOrPostCallback(OngetPrompCompleted);
            }
            InvokeAsync(onBegingetPrompDelegate, new object[] { srcCode, tgtCode, srcText, _ClientId, lim }, onEndgetPrompDelegate, ongetPrompCompletedDelegate, userState);
        }
        #endregion
    }
}
