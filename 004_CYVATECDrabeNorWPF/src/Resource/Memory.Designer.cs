namespace CYVATEC.DrabeNor.WPF.Resource {
    using System;
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Memory {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Memory() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CYVATEC.DrabeNor.WPF.Resource.Memory", typeof(Memory).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   使用此强类型资源类，为所有资源查找。
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查找类似 添加失败(请勿将句对添加进源语言等于目标语言的语料库) 的本地化字符串。
        /// </summary>
        public static string AddingWrongTips {
            get {
                return ResourceManager.GetString("AddingWrongTips", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 逐条添加 的本地化字符串。
        /// </summary>
        public static string AddOneByOne {
            get {
                return ResourceManager.GetString("AddOneByOne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请勿将句对添加进源语言等于目标语言的语料库 的本地化字符串。
        /// </summary>
        public static string AddSourceNotTarget {
            get {
                return ResourceManager.GetString("AddSourceNotTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 全部 的本地化字符串。
        /// </summary>
        public static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 很抱歉,操作过程中出现错误请联系技术人员 的本地化字符串。
        /// </summary>
        public static string AnErrorOccurred {
            get {
                return ResourceManager.GetString("AnErrorOccurred", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 任意 的本地化字符串。
        /// </summary>
        public static string Any {
            get {
                return ResourceManager.GetString("Any", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 取消 的本地化字符串。
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 点击可编辑记忆库内容 的本地化字符串。
        /// </summary>
        public static string ClickToEditTheContentsOfMemory {
            get {
                return ResourceManager.GetString("ClickToEditTheContentsOfMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 该记忆库连续导入 的本地化字符串。
        /// </summary>
        public static string CorpusSustainedImportTips {
            get {
                return ResourceManager.GetString("CorpusSustainedImportTips", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 创建日期 的本地化字符串。
        /// </summary>
        public static string CreatedDate {
            get {
                return ResourceManager.GetString("CreatedDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 创建记忆库 的本地化字符串。
        /// </summary>
        public static string CreateMemoryName {
            get {
                return ResourceManager.GetString("CreateMemoryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 记忆库创建中 的本地化字符串。
        /// </summary>
        public static string CreatingMemories {
            get {
                return ResourceManager.GetString("CreatingMemories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 创建失败 的本地化字符串。
        /// </summary>
        public static string CreationFailed {
            get {
                return ResourceManager.GetString("CreationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 日 的本地化字符串。
        /// </summary>
        public static string Dates {
            get {
                return ResourceManager.GetString("Dates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 默认记忆库 的本地化字符串。
        /// </summary>
        public static string DefaultMemory {
            get {
                return ResourceManager.GetString("DefaultMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除 的本地化字符串。
        /// </summary>
        public static string Deletes {
            get {
                return ResourceManager.GetString("Deletes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除选中 的本地化字符串。
        /// </summary>
        public static string DeleteSelected {
            get {
                return ResourceManager.GetString("DeleteSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 详细 的本地化字符串。
        /// </summary>
        public static string Detail {
            get {
                return ResourceManager.GetString("Detail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定 的本地化字符串。
        /// </summary>
        public static string Determine {
            get {
                return ResourceManager.GetString("Determine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 相关领域 的本地化字符串。
        /// </summary>
        public static string Domain {
            get {
                return ResourceManager.GetString("Domain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 领域绑定 的本地化字符串。
        /// </summary>
        public static string DomainBinding {
            get {
                return ResourceManager.GetString("DomainBinding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下载 的本地化字符串。
        /// </summary>
        public static string DownLoads {
            get {
                return ResourceManager.GetString("DownLoads", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下载示例 的本地化字符串。
        /// </summary>
        public static string DownloadSample {
            get {
                return ResourceManager.GetString("DownloadSample", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下载示例文件 的本地化字符串。
        /// </summary>
        public static string DownloadSampleFiles {
            get {
                return ResourceManager.GetString("DownloadSampleFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已编辑 的本地化字符串。
        /// </summary>
        public static string Edited {
            get {
                return ResourceManager.GetString("Edited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 编辑句对中 的本地化字符串。
        /// </summary>
        public static string EditingSentencePairs {
            get {
                return ResourceManager.GetString("EditingSentencePairs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 编辑 的本地化字符串。
        /// </summary>
        public static string Edits {
            get {
                return ResourceManager.GetString("Edits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 编辑状态 的本地化字符串。
        /// </summary>
        public static string EditState {
            get {
                return ResourceManager.GetString("EditState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 句对ID重复 的本地化字符串。
        /// </summary>
        public static string Error1401 {
            get {
                return ResourceManager.GetString("Error1401", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除失败 的本地化字符串。
        /// </summary>
        public static string FailedToDelete {
            get {
                return ResourceManager.GetString("FailedToDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 该文件无法读取,请您再选择一个试试 的本地化字符串。
        /// </summary>
        public static string FailedToParseTheFileTips {
            get {
                return ResourceManager.GetString("FailedToParseTheFileTips", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 编辑失败 的本地化字符串。
        /// </summary>
        public static string FailToEdit {
            get {
                return ResourceManager.GetString("FailToEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 您选择的文件异常,请选择其它文件试试 的本地化字符串。
        /// </summary>
        public static string FileExceptionTips {
            get {
                return ResourceManager.GetString("FileExceptionTips", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 文件格式错误 的本地化字符串。
        /// </summary>
        public static string FileFormatError {
            get {
                return ResourceManager.GetString("FileFormatError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 首页 的本地化字符串。
        /// </summary>
        public static string FirstPage {
            get {
                return ResourceManager.GetString("FirstPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定 的本地化字符串。
        /// </summary>
        public static string Go {
            get {
                return ResourceManager.GetString("Go", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 该文件已包含了部分或全部句对,删除重复句对后可以添加 的本地化字符串。
        /// </summary>
        public static string IAddPointsToTheFile {
            get {
                return ResourceManager.GetString("IAddPointsToTheFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 导入 的本地化字符串。
        /// </summary>
        public static string Import {
            get {
                return ResourceManager.GetString("Import", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 导入语料库 的本地化字符串。
        /// </summary>
        public static string ImportCorpus {
            get {
                return ResourceManager.GetString("ImportCorpus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 导入文件支持TXT,ZIP,XLSX后缀 的本地化字符串。
        /// </summary>
        public static string ImportFileSupport {
            get {
                return ResourceManager.GetString("ImportFileSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 导入文件中 的本地化字符串。
        /// </summary>
        public static string ImportingFiles {
            get {
                return ResourceManager.GetString("ImportingFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 查询 的本地化字符串。
        /// </summary>
        public static string Inquire {
            get {
                return ResourceManager.GetString("Inquire", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 不包含语种数据 的本地化字符串。
        /// </summary>
        public static string ItContainsLanguage {
            get {
                return ResourceManager.GetString("ItContainsLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已达到免费记忆库上限 的本地化字符串。
        /// </summary>
        public static string IthasReachedTheMaximum {
            get {
                return ResourceManager.GetString("IthasReachedTheMaximum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 跳转 的本地化字符串。
        /// </summary>
        public static string Jump {
            get {
                return ResourceManager.GetString("Jump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 关键词 的本地化字符串。
        /// </summary>
        public static string KeyWords {
            get {
                return ResourceManager.GetString("KeyWords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 尾页 的本地化字符串。
        /// </summary>
        public static string LastPage {
            get {
                return ResourceManager.GetString("LastPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 记忆库编辑器 的本地化字符串。
        /// </summary>
        public static string MemoryEditing {
            get {
                return ResourceManager.GetString("MemoryEditing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 记忆库编辑帮助提示 的本地化字符串。
        /// </summary>
        public static string MemoryHeadTip {
            get {
                return ResourceManager.GetString("MemoryHeadTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 记忆库名称 的本地化字符串。
        /// </summary>
        public static string MemoryName {
            get {
                return ResourceManager.GetString("MemoryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 记忆名称已存在,请重新输入 的本地化字符串。
        /// </summary>
        public static string MemoryNameRepeat {
            get {
                return ResourceManager.GetString("MemoryNameRepeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 记忆库名称已存在 的本地化字符串。
        /// </summary>
        public static string MemoryNameRepeatError {
            get {
                return ResourceManager.GetString("MemoryNameRepeatError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 我的 的本地化字符串。
        /// </summary>
        public static string MyMemory {
            get {
                return ResourceManager.GetString("MyMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 新建 的本地化字符串。
        /// </summary>
        public static string NewMemory {
            get {
                return ResourceManager.GetString("NewMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下页 的本地化字符串。
        /// </summary>
        public static string NextPage {
            get {
                return ResourceManager.GetString("NextPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 非句 的本地化字符串。
        /// </summary>
        public static string NoSentenceOf {
            get {
                return ResourceManager.GetString("NoSentenceOf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 操作 的本地化字符串。
        /// </summary>
        public static string Operations {
            get {
                return ResourceManager.GetString("Operations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 页 的本地化字符串。
        /// </summary>
        public static string PageShow {
            get {
                return ResourceManager.GetString("PageShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 每页显示 的本地化字符串。
        /// </summary>
        public static string PageShowRow {
            get {
                return ResourceManager.GetString("PageShowRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 个人记忆库 的本地化字符串。
        /// </summary>
        public static string PersonalMemories {
            get {
                return ResourceManager.GetString("PersonalMemories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请选择领域 的本地化字符串。
        /// </summary>
        public static string PleaseChooseDomain {
            get {
                return ResourceManager.GetString("PleaseChooseDomain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请输入记忆库名称 的本地化字符串。
        /// </summary>
        public static string PleaseEnterTheMemoryBankname {
            get {
                return ResourceManager.GetString("PleaseEnterTheMemoryBankname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请选择文件 的本地化字符串。
        /// </summary>
        public static string PleaseSelectFile {
            get {
                return ResourceManager.GetString("PleaseSelectFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请选择示例文件保存路径 的本地化字符串。
        /// </summary>
        public static string PleaseSelectTheSampleFilePath {
            get {
                return ResourceManager.GetString("PleaseSelectTheSampleFilePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上页 的本地化字符串。
        /// </summary>
        public static string PreviousPage {
            get {
                return ResourceManager.GetString("PreviousPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 温馨提示 的本地化字符串。
        /// </summary>
        public static string Prompt {
            get {
                return ResourceManager.GetString("Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 不得为空 的本地化字符串。
        /// </summary>
        public static string Required {
            get {
                return ResourceManager.GetString("Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 行 的本地化字符串。
        /// </summary>
        public static string Rows {
            get {
                return ResourceManager.GetString("Rows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存失败 的本地化字符串。
        /// </summary>
        public static string SaveFailed {
            get {
                return ResourceManager.GetString("SaveFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 查询 的本地化字符串。
        /// </summary>
        public static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 文件格式错误,请重新选择文件 的本地化字符串。
        /// </summary>
        public static string SelectFileFormat {
            get {
                return ResourceManager.GetString("SelectFileFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 句对识别文档 的本地化字符串。
        /// </summary>
        public static string SentenceIdentificationDocumentTips {
            get {
                return ResourceManager.GetString("SentenceIdentificationDocumentTips", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 句对 的本地化字符串。
        /// </summary>
        public static string SentencesLogarithmic {
            get {
                return ResourceManager.GetString("SentencesLogarithmic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请选择源语言绑定 的本地化字符串。
        /// </summary>
        public static string SourceLanguage {
            get {
                return ResourceManager.GetString("SourceLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前记忆库源语言语种为 的本地化字符串。
        /// </summary>
        public static string SourceLanguageBind {
            get {
                return ResourceManager.GetString("SourceLanguageBind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请选择源语言 的本地化字符串。
        /// </summary>
        public static string SourceLanguageCanNotBeEmpty {
            get {
                return ResourceManager.GetString("SourceLanguageCanNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 源语言和目标语言不可一致 的本地化字符串。
        /// </summary>
        public static string SourceTargetIsNot {
            get {
                return ResourceManager.GetString("SourceTargetIsNot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 导入文件内部存在重复句对是否确定导入 的本地化字符串。
        /// </summary>
        public static string SureYouWantToCloseIt {
            get {
                return ResourceManager.GetString("SureYouWantToCloseIt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 切换语种绑定语料库将更新为绑定格式s语料库确认是否切换 的本地化字符串。
        /// </summary>
        public static string SwitchingTips {
            get {
                return ResourceManager.GetString("SwitchingTips", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请选择目标语言绑定 的本地化字符串。
        /// </summary>
        public static string TargetLanguage {
            get {
                return ResourceManager.GetString("TargetLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前记忆库目标语言语种为 的本地化字符串。
        /// </summary>
        public static string TargetLanguageBind {
            get {
                return ResourceManager.GetString("TargetLanguageBind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请选择目标语言 的本地化字符串。
        /// </summary>
        public static string TargetLanguageCanNotBeEmpty {
            get {
                return ResourceManager.GetString("TargetLanguageCanNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 默认记忆库无法进行删除 的本地化字符串。
        /// </summary>
        public static string TheDefaultMemoryCanNotBeDeleted {
            get {
                return ResourceManager.GetString("TheDefaultMemoryCanNotBeDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 默认记忆库无法进行编辑 的本地化字符串。
        /// </summary>
        public static string TheDefaultMemoryCanNotBeModified {
            get {
                return ResourceManager.GetString("TheDefaultMemoryCanNotBeModified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 句对不可为空 的本地化字符串。
        /// </summary>
        public static string TheSentenceCanNotBeEmptyTips {
            get {
                return ResourceManager.GetString("TheSentenceCanNotBeEmptyTips", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 总页数：{0} 的本地化字符串。
        /// </summary>
        public static string TotalPage {
            get {
                return ResourceManager.GetString("TotalPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未编辑 的本地化字符串。
        /// </summary>
        public static string Unedited {
            get {
                return ResourceManager.GetString("Unedited", resourceCulture);
            }
        }
    }
}
