namespace CYVATEC.DrabeNor.WPF.Resource {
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
    public class FilesEdit {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FilesEdit() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CYVATEC.DrabeNor.WPF.Resource.FilesEdit", typeof(FilesEdit).Assembly);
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
        ///   查找类似 添加批注 的本地化字符串。
        /// </summary>
        public static string AddNote {
            get {
                return ResourceManager.GetString("AddNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 返回文件管理 的本地化字符串。
        /// </summary>
        public static string Back_Files_Mess {
            get {
                return ResourceManager.GetString("Back_Files_Mess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 句段 的本地化字符串。
        /// </summary>
        public static string Bo_SEGMENTS {
            get {
                return ResourceManager.GetString("Bo_SEGMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 提示 的本地化字符串。
        /// </summary>
        public static string BoxCaption {
            get {
                return ResourceManager.GetString("BoxCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 网络释义 的本地化字符串。
        /// </summary>
        public static string Btn_MoreNetWords {
            get {
                return ResourceManager.GetString("Btn_MoreNetWords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 筛选 的本地化字符串。
        /// </summary>
        public static string Button_Choose_Seek {
            get {
                return ResourceManager.GetString("Button_Choose_Seek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 查询 的本地化字符串。
        /// </summary>
        public static string Button_Seek {
            get {
                return ResourceManager.GetString("Button_Seek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 必应词典 的本地化字符串。
        /// </summary>
        public static string Cbo_Bing {
            get {
                return ResourceManager.GetString("Cbo_Bing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 德语助手 的本地化字符串。
        /// </summary>
        public static string Cbo_De {
            get {
                return ResourceManager.GetString("Cbo_De", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 法语助手 的本地化字符串。
        /// </summary>
        public static string Cbo_Fa {
            get {
                return ResourceManager.GetString("Cbo_Fa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 goo辞书 的本地化字符串。
        /// </summary>
        public static string Cbo_Goo {
            get {
                return ResourceManager.GetString("Cbo_Goo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 谷歌翻译 的本地化字符串。
        /// </summary>
        public static string Cbo_Google {
            get {
                return ResourceManager.GetString("Cbo_Google", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 沪江小D 的本地化字符串。
        /// </summary>
        public static string Cbo_JiangHu {
            get {
                return ResourceManager.GetString("Cbo_JiangHu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 全部 的本地化字符串。
        /// </summary>
        public static string Cbo_MatchAll {
            get {
                return ResourceManager.GetString("Cbo_MatchAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未匹配 的本地化字符串。
        /// </summary>
        public static string Cbo_MatchLow {
            get {
                return ResourceManager.GetString("Cbo_MatchLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 模糊匹配 的本地化字符串。
        /// </summary>
        public static string Cbo_MatchMid {
            get {
                return ResourceManager.GetString("Cbo_MatchMid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 完全匹配 的本地化字符串。
        /// </summary>
        public static string Cbo_MathcHigh {
            get {
                return ResourceManager.GetString("Cbo_MathcHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 记忆库： 的本地化字符串。
        /// </summary>
        public static string Cbo_MEMORY_LIB {
            get {
                return ResourceManager.GetString("Cbo_MEMORY_LIB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 无批注 的本地化字符串。
        /// </summary>
        public static string Cbo_NotPostil {
            get {
                return ResourceManager.GetString("Cbo_NotPostil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 有批注 的本地化字符串。
        /// </summary>
        public static string Cbo_Postil {
            get {
                return ResourceManager.GetString("Cbo_Postil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 点击引用此译文 的本地化字符串。
        /// </summary>
        public static string ClickReference {
            get {
                return ResourceManager.GetString("ClickReference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 复制原文 的本地化字符串。
        /// </summary>
        public static string CopySource {
            get {
                return ResourceManager.GetString("CopySource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 暂无数据 的本地化字符串。
        /// </summary>
        public static string DataNull {
            get {
                return ResourceManager.GetString("DataNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定要删除该项目吗？ 的本地化字符串。
        /// </summary>
        public static string DeleteConfirm {
            get {
                return ResourceManager.GetString("DeleteConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 显示/隐藏文件列表 的本地化字符串。
        /// </summary>
        public static string Display_Hide_Files {
            get {
                return ResourceManager.GetString("Display_Hide_Files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否下载双语对照文件？ 的本地化字符串。
        /// </summary>
        public static string DoubleLang {
            get {
                return ResourceManager.GetString("DoubleLang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 同时下载的文件已达上限，请稍后再试 的本地化字符串。
        /// </summary>
        public static string DownloadFull {
            get {
                return ResourceManager.GetString("DownloadFull", resourceCulture);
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
        ///   查找类似 查找替换 的本地化字符串。
        /// </summary>
        public static string Find_OR_Replace {
            get {
                return ResourceManager.GetString("Find_OR_Replace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 跳转 的本地化字符串。
        /// </summary>
        public static string Go {
            get {
                return ResourceManager.GetString("Go", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 {0}机器翻译 的本地化字符串。
        /// </summary>
        public static string MachineTranslation {
            get {
                return ResourceManager.GetString("MachineTranslation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 匹配率 的本地化字符串。
        /// </summary>
        public static string MatchRate {
            get {
                return ResourceManager.GetString("MatchRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 记忆库 的本地化字符串。
        /// </summary>
        public static string MemoryName {
            get {
                return ResourceManager.GetString("MemoryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 修改失败 的本地化字符串。
        /// </summary>
        public static string ModifyFail {
            get {
                return ResourceManager.GetString("ModifyFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 没有找到匹配的记忆库内容 的本地化字符串。
        /// </summary>
        public static string NotFindMemory {
            get {
                return ResourceManager.GetString("NotFindMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 批注 的本地化字符串。
        /// </summary>
        public static string Postil {
            get {
                return ResourceManager.GetString("Postil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 更多 的本地化字符串。
        /// </summary>
        public static string Project_More {
            get {
                return ResourceManager.GetString("Project_More", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请先选择文件 的本地化字符串。
        /// </summary>
        public static string SelectFile {
            get {
                return ResourceManager.GetString("SelectFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 提交 的本地化字符串。
        /// </summary>
        public static string Submit {
            get {
                return ResourceManager.GetString("Submit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 共{0}页 的本地化字符串。
        /// </summary>
        public static string TotalPage {
            get {
                return ResourceManager.GetString("TotalPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 来自 的本地化字符串。
        /// </summary>
        public static string TransFrom {
            get {
                return ResourceManager.GetString("TransFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 该文件尚未完成翻译，无法打开 的本地化字符串。
        /// </summary>
        public static string TranslationFail {
            get {
                return ResourceManager.GetString("TranslationFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 翻译记忆 的本地化字符串。
        /// </summary>
        public static string TransMemory {
            get {
                return ResourceManager.GetString("TransMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 记忆库查询 的本地化字符串。
        /// </summary>
        public static string Txb_CorpusQuery {
            get {
                return ResourceManager.GetString("Txb_CorpusQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 记忆库查询 的本地化字符串。
        /// </summary>
        public static string Txb_MemoryQuery {
            get {
                return ResourceManager.GetString("Txb_MemoryQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 我的文件 的本地化字符串。
        /// </summary>
        public static string Txb_MyFile {
            get {
                return ResourceManager.GetString("Txb_MyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未知状态 的本地化字符串。
        /// </summary>
        public static string UnKnownState {
            get {
                return ResourceManager.GetString("UnKnownState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 版本下载 的本地化字符串。
        /// </summary>
        public static string VersionBackup {
            get {
                return ResourceManager.GetString("VersionBackup", resourceCulture);
            }
        }
    }
}
