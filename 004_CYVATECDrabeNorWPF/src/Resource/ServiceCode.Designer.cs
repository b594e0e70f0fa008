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
    public class ServiceCode {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ServiceCode() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CYVATEC.DrabeNor.WPF.Resource.ServiceCode", typeof(ServiceCode).Assembly);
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
        ///   查找类似 客户端版本号为空或无法识别。 的本地化字符串。
        /// </summary>
        public static string Error110001 {
            get {
                return ResourceManager.GetString("Error110001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 客户端版本已过期，请更新客户端。 的本地化字符串。
        /// </summary>
        public static string Error110002 {
            get {
                return ResourceManager.GetString("Error110002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 软件绑定语料库为空或无法识别。 的本地化字符串。
        /// </summary>
        public static string Error1101 {
            get {
                return ResourceManager.GetString("Error1101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请填写您的账户昵称。 的本地化字符串。
        /// </summary>
        public static string Error111001 {
            get {
                return ResourceManager.GetString("Error111001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请填写您的账户密码。 的本地化字符串。
        /// </summary>
        public static string Error111002 {
            get {
                return ResourceManager.GetString("Error111002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 暂无用户信息，请联系客服。 的本地化字符串。
        /// </summary>
        public static string Error111003 {
            get {
                return ResourceManager.GetString("Error111003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密码错误，请重新登录。 的本地化字符串。
        /// </summary>
        public static string Error111004 {
            get {
                return ResourceManager.GetString("Error111004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 用户已存在。 的本地化字符串。
        /// </summary>
        public static string Error111005 {
            get {
                return ResourceManager.GetString("Error111005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 账号无法识别。 的本地化字符串。
        /// </summary>
        public static string Error111006 {
            get {
                return ResourceManager.GetString("Error111006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密码无法识别。 的本地化字符串。
        /// </summary>
        public static string Error111007 {
            get {
                return ResourceManager.GetString("Error111007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 账户长度必须为6-20个字符。 的本地化字符串。
        /// </summary>
        public static string Error111008 {
            get {
                return ResourceManager.GetString("Error111008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 您的账户已在其他客户端登录，如果不是您本人操作，您的密码可能已被泄露，请及时修改。 的本地化字符串。
        /// </summary>
        public static string Error111009 {
            get {
                return ResourceManager.GetString("Error111009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 由于您多次登录失败，请2小时后再登录。 的本地化字符串。
        /// </summary>
        public static string Error111010 {
            get {
                return ResourceManager.GetString("Error111010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 抱歉，您无法使用非会员模式。 的本地化字符串。
        /// </summary>
        public static string Error111011 {
            get {
                return ResourceManager.GetString("Error111011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 验证码生成失败。 的本地化字符串。
        /// </summary>
        public static string Error111012 {
            get {
                return ResourceManager.GetString("Error111012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密码输入错误，您还有2次机会。 的本地化字符串。
        /// </summary>
        public static string Error111013 {
            get {
                return ResourceManager.GetString("Error111013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 登录超时。 的本地化字符串。
        /// </summary>
        public static string Error119000 {
            get {
                return ResourceManager.GetString("Error119000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未登录用户，请先登录。 的本地化字符串。
        /// </summary>
        public static string Error1201 {
            get {
                return ResourceManager.GetString("Error1201", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 天路公钥ID为空或无法识别。 的本地化字符串。
        /// </summary>
        public static string Error1202 {
            get {
                return ResourceManager.GetString("Error1202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 天路公钥Token为空或无法识别。 的本地化字符串。
        /// </summary>
        public static string Error1203 {
            get {
                return ResourceManager.GetString("Error1203", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 访问令牌未确认。 的本地化字符串。
        /// </summary>
        public static string Error121001 {
            get {
                return ResourceManager.GetString("Error121001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未知访问令牌。 的本地化字符串。
        /// </summary>
        public static string Error121002 {
            get {
                return ResourceManager.GetString("Error121002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 访问令牌已过期（超时）。 的本地化字符串。
        /// </summary>
        public static string Error121003 {
            get {
                return ResourceManager.GetString("Error121003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 访问令牌不属于当前用户。 的本地化字符串。
        /// </summary>
        public static string Error121004 {
            get {
                return ResourceManager.GetString("Error121004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 文本内容为空或无法识别。 的本地化字符串。
        /// </summary>
        public static string Error1301 {
            get {
                return ResourceManager.GetString("Error1301", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 源语言文本超过字符串最大长度限制。 的本地化字符串。
        /// </summary>
        public static string Error1302 {
            get {
                return ResourceManager.GetString("Error1302", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 语料库句对已被其他用户修改。 的本地化字符串。
        /// </summary>
        public static string Error1401 {
            get {
                return ResourceManager.GetString("Error1401", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 翻译记忆库为空或无法识别。 的本地化字符串。
        /// </summary>
        public static string Error1500 {
            get {
                return ResourceManager.GetString("Error1500", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 翻译记忆库只剩一个作品库。 的本地化字符串。
        /// </summary>
        public static string Error1550 {
            get {
                return ResourceManager.GetString("Error1550", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 机器翻译接口无法识别。 的本地化字符串。
        /// </summary>
        public static string Error1600 {
            get {
                return ResourceManager.GetString("Error1600", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 术语库为空或无法识别。 的本地化字符串。
        /// </summary>
        public static string Error1700 {
            get {
                return ResourceManager.GetString("Error1700", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 文件被污染或已损坏。 的本地化字符串。
        /// </summary>
        public static string Error1800 {
            get {
                return ResourceManager.GetString("Error1800", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 计费平台操作失败。 的本地化字符串。
        /// </summary>
        public static string Error1900 {
            get {
                return ResourceManager.GetString("Error1900", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 积分不足，余额为 {0}。 的本地化字符串。
        /// </summary>
        public static string Error1901 {
            get {
                return ResourceManager.GetString("Error1901", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 翻译字数不足，余额为 {0}。 的本地化字符串。
        /// </summary>
        public static string Error1902 {
            get {
                return ResourceManager.GetString("Error1902", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 产品ID为空或无法识别。 的本地化字符串。
        /// </summary>
        public static string Error2101 {
            get {
                return ResourceManager.GetString("Error2101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 充值金额无能识别。 的本地化字符串。
        /// </summary>
        public static string Error2105 {
            get {
                return ResourceManager.GetString("Error2105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 产品尚未支持网页端支付。 的本地化字符串。
        /// </summary>
        public static string Error3332 {
            get {
                return ResourceManager.GetString("Error3332", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 翻译日志提交操作失败。 的本地化字符串。
        /// </summary>
        public static string Error4001 {
            get {
                return ResourceManager.GetString("Error4001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 翻译日志查询操作失败。 的本地化字符串。
        /// </summary>
        public static string Error4012 {
            get {
                return ResourceManager.GetString("Error4012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 翻译日志为空或无法识别。 的本地化字符串。
        /// </summary>
        public static string Error4022 {
            get {
                return ResourceManager.GetString("Error4022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 意见箱提交操作失败。 的本地化字符串。
        /// </summary>
        public static string Error4050 {
            get {
                return ResourceManager.GetString("Error4050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 意见箱查询操作失败。 的本地化字符串。
        /// </summary>
        public static string Error4051 {
            get {
                return ResourceManager.GetString("Error4051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电脑硬件信息解析出错。 的本地化字符串。
        /// </summary>
        public static string Error4501 {
            get {
                return ResourceManager.GetString("Error4501", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 产品特性解析出错。 的本地化字符串。
        /// </summary>
        public static string Error4601 {
            get {
                return ResourceManager.GetString("Error4601", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 产品授权解析出错。 的本地化字符串。
        /// </summary>
        public static string Error4801 {
            get {
                return ResourceManager.GetString("Error4801", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 软件ID为空或无法识别。 的本地化字符串。
        /// </summary>
        public static string Error4901 {
            get {
                return ResourceManager.GetString("Error4901", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 软件记忆库为空或无法识别。 的本地化字符串。
        /// </summary>
        public static string Error5001 {
            get {
                return ResourceManager.GetString("Error5001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 查询翻译进度条的通知消息列表失败。 的本地化字符串。
        /// </summary>
        public static string Error5200 {
            get {
                return ResourceManager.GetString("Error5200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 翻译记忆库操作失败。 的本地化字符串。
        /// </summary>
        public static string Error6100 {
            get {
                return ResourceManager.GetString("Error6100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 翻译记忆接口为空或无法识别。 的本地化字符串。
        /// </summary>
        public static string Error6101 {
            get {
                return ResourceManager.GetString("Error6101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 备份文件为空或无法识别。 的本地化字符串。
        /// </summary>
        public static string Error6102 {
            get {
                return ResourceManager.GetString("Error6102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 翻译记忆备份错误。 的本地化字符串。
        /// </summary>
        public static string Error6103 {
            get {
                return ResourceManager.GetString("Error6103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 翻译记忆备份不支持的方法名。 的本地化字符串。
        /// </summary>
        public static string Error6104 {
            get {
                return ResourceManager.GetString("Error6104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 句对为空或无法识别。 的本地化字符串。
        /// </summary>
        public static string Error6105 {
            get {
                return ResourceManager.GetString("Error6105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请求超时，请稍后再试。 的本地化字符串。
        /// </summary>
        public static string Error8888 {
            get {
                return ResourceManager.GetString("Error8888", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 系统发生内部错误。 的本地化字符串。
        /// </summary>
        public static string Error9999 {
            get {
                return ResourceManager.GetString("Error9999", resourceCulture);
            }
        }
    }
}
