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
    public class Setting {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Setting() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CYVATEC.DrabeNor.WPF.Resource.Setting", typeof(Setting).Assembly);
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
        ///   查找类似 确定要删除该邮箱吗？ 的本地化字符串。
        /// </summary>
        public static string ConfirmDeletion {
            get {
                return ResourceManager.GetString("ConfirmDeletion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 修改失败 的本地化字符串。
        /// </summary>
        public static string FailToEdit {
            get {
                return ResourceManager.GetString("FailToEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 获取账户信息失败 的本地化字符串。
        /// </summary>
        public static string GetDataFailed {
            get {
                return ResourceManager.GetString("GetDataFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 邮箱格式不正确 的本地化字符串。
        /// </summary>
        public static string MessageFormat {
            get {
                return ResourceManager.GetString("MessageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 新密码不能与旧密码相同 的本地化字符串。
        /// </summary>
        public static string NewToOldPassWorld {
            get {
                return ResourceManager.GetString("NewToOldPassWorld", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请选择邮箱 的本地化字符串。
        /// </summary>
        public static string PleaseChooseMailbox {
            get {
                return ResourceManager.GetString("PleaseChooseMailbox", resourceCulture);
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
        ///   查找类似 最多只能设置5个收件人 的本地化字符串。
        /// </summary>
        public static string ReceiverSettingTips {
            get {
                return ResourceManager.GetString("ReceiverSettingTips", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 注册邮箱 的本地化字符串。
        /// </summary>
        public static string RegisterEmails {
            get {
                return ResourceManager.GetString("RegisterEmails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 该邮箱已存在 的本地化字符串。
        /// </summary>
        public static string RepeatMailbox {
            get {
                return ResourceManager.GetString("RepeatMailbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存成功 的本地化字符串。
        /// </summary>
        public static string SavedSuccessfully {
            get {
                return ResourceManager.GetString("SavedSuccessfully", resourceCulture);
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
        ///   查找类似 真实姓名不能包含特殊字符 的本地化字符串。
        /// </summary>
        public static string SpecialCharacters {
            get {
                return ResourceManager.GetString("SpecialCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密码修改成功 的本地化字符串。
        /// </summary>
        public static string SuccessfullyModified {
            get {
                return ResourceManager.GetString("SuccessfullyModified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 剩余字数：{0} 的本地化字符串。
        /// </summary>
        public static string Title_words {
            get {
                return ResourceManager.GetString("Title_words", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 剩余翻译字数：&lt;em&gt;{0}&lt;/em&gt; 字 的本地化字符串。
        /// </summary>
        public static string Words {
            get {
                return ResourceManager.GetString("Words", resourceCulture);
            }
        }
    }
}
