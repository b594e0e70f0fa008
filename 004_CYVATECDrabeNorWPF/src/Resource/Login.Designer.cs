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
    public class Login {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Login() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CYVATEC.DrabeNor.WPF.Resource.Login", typeof(Login).Assembly);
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
        ///   查找类似 账户错误,无法找到与该账户关联的记录！ 的本地化字符串。
        /// </summary>
        public static string AccountError {
            get {
                return ResourceManager.GetString("AccountError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 账号登录 的本地化字符串。
        /// </summary>
        public static string AccountLogin {
            get {
                return ResourceManager.GetString("AccountLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 自动登录 的本地化字符串。
        /// </summary>
        public static string AutoLogin {
            get {
                return ResourceManager.GetString("AutoLogin", resourceCulture);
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
        ///   查找类似 简体中文 的本地化字符串。
        /// </summary>
        public static string Chinese {
            get {
                return ResourceManager.GetString("Chinese", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 关 闭 的本地化字符串。
        /// </summary>
        public static string Closes {
            get {
                return ResourceManager.GetString("Closes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 延迟登录 的本地化字符串。
        /// </summary>
        public static string DelayLogin {
            get {
                return ResourceManager.GetString("DelayLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请联系客服 的本地化字符串。
        /// </summary>
        public static string ForgetPassword {
            get {
                return ResourceManager.GetString("ForgetPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 语言设置 的本地化字符串。
        /// </summary>
        public static string Langmodify {
            get {
                return ResourceManager.GetString("Langmodify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 界面语言设置 的本地化字符串。
        /// </summary>
        public static string LanguageSettings {
            get {
                return ResourceManager.GetString("LanguageSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 登录 的本地化字符串。
        /// </summary>
        public static string Logins {
            get {
                return ResourceManager.GetString("Logins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最小化 的本地化字符串。
        /// </summary>
        public static string Minimize {
            get {
                return ResourceManager.GetString("Minimize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请填写您的账户和密码 的本地化字符串。
        /// </summary>
        public static string Nameorpwdnull {
            get {
                return ResourceManager.GetString("Nameorpwdnull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 网络错误，请重试 的本地化字符串。
        /// </summary>
        public static string Neterror {
            get {
                return ResourceManager.GetString("Neterror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 打开$world$软件 的本地化字符串。
        /// </summary>
        public static string OpenWorld {
            get {
                return ResourceManager.GetString("OpenWorld", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 其他方式登录 的本地化字符串。
        /// </summary>
        public static string OtherWayLogin {
            get {
                return ResourceManager.GetString("OtherWayLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 账户和密码不匹配或者错别字 的本地化字符串。
        /// </summary>
        public static string PasswordError {
            get {
                return ResourceManager.GetString("PasswordError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 账户和密码不匹配或者错别字,已错误3次!还有7次机会! 的本地化字符串。
        /// </summary>
        public static string PasswordErrorThree {
            get {
                return ResourceManager.GetString("PasswordErrorThree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 程序已经打开,请勿重复操作 的本地化字符串。
        /// </summary>
        public static string ProgramIsRun {
            get {
                return ResourceManager.GetString("ProgramIsRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 注 册 的本地化字符串。
        /// </summary>
        public static string Register {
            get {
                return ResourceManager.GetString("Register", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 记住此密码 的本地化字符串。
        /// </summary>
        public static string RememberPassword {
            get {
                return ResourceManager.GetString("RememberPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 学芝麻开门 的本地化字符串。
        /// </summary>
        public static string Resource {
            get {
                return ResourceManager.GetString("Resource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 服务器维护中 的本地化字符串。
        /// </summary>
        public static string ServerMaturity {
            get {
                return ResourceManager.GetString("ServerMaturity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 芝麻密语 的本地化字符串。
        /// </summary>
        public static string SesameSecretLanguage {
            get {
                return ResourceManager.GetString("SesameSecretLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未知错误 的本地化字符串。
        /// </summary>
        public static string UnknowError {
            get {
                return ResourceManager.GetString("UnknowError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 验证账户 的本地化字符串。
        /// </summary>
        public static string VerifyAccount {
            get {
                return ResourceManager.GetString("VerifyAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 验证密码 的本地化字符串。
        /// </summary>
        public static string VerifyPassword {
            get {
                return ResourceManager.GetString("VerifyPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 暂时没有账号？ 的本地化字符串。
        /// </summary>
        public static string WithoutAccount {
            get {
                return ResourceManager.GetString("WithoutAccount", resourceCulture);
            }
        }
    }
}
