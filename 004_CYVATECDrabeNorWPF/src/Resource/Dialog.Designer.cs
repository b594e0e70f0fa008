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
    public class Dialog {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Dialog() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CYVATEC.DrabeNor.WPF.Resource.Dialog", typeof(Dialog).Assembly);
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
        ///   查找类似 以上文件内容为空，{0}无法进行翻译。 的本地化字符串。
        /// </summary>
        public static string EmptyFile {
            get {
                return ResourceManager.GetString("EmptyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 以上文件的语言与所选源语言不一致，{0}是否继续翻译？ 的本地化字符串。
        /// </summary>
        public static string FileLanguageWrong {
            get {
                return ResourceManager.GetString("FileLanguageWrong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 以上文件翻译失败，{0}请检查文件后重试。 的本地化字符串。
        /// </summary>
        public static string FileTranslateFail {
            get {
                return ResourceManager.GetString("FileTranslateFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 您的账户尚未绑定邮箱，请先在个人资料中绑定邮箱。 的本地化字符串。
        /// </summary>
        public static string NoEmail {
            get {
                return ResourceManager.GetString("NoEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 恭喜您获得 &lt;em&gt;5000&lt;/em&gt; 字免费翻译字数！ 的本地化字符串。
        /// </summary>
        public static string Word1 {
            get {
                return ResourceManager.GetString("Word1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 您可以在“我的文件”中翻译您的文档。 的本地化字符串。
        /// </summary>
        public static string Word2 {
            get {
                return ResourceManager.GetString("Word2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 字数用完后可购买字数包继续使用。 的本地化字符串。
        /// </summary>
        public static string Word3 {
            get {
                return ResourceManager.GetString("Word3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 您的翻译字数已用完，请购买字数包后继续使用。 的本地化字符串。
        /// </summary>
        public static string WordOver1 {
            get {
                return ResourceManager.GetString("WordOver1", resourceCulture);
            }
        }
    }
}
