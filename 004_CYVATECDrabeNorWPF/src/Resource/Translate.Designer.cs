namespace CYVATEC.DrabeNor.WPF.Resource
{
    using System.Resources;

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
    public class Translate
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Translate()
        {
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CYVATEC.DrabeNor.WPF.Resource.Translate", typeof(Translate).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string Browse_t
        {
            get
            {
                return ResourceManager.GetString("Browse_t", resourceCulture);
            }
        }

        public static string Cancel
        {
            get
            {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }

        public static string CheckBox_Close
        {
            get
            {
                return ResourceManager.GetString("CheckBox_Close", resourceCulture);
            }
        }

        public static string CheckBox_Open
        {
            get
            {
                return ResourceManager.GetString("CheckBox_Open", resourceCulture);
            }
        }

        public static string Choose_t
        {
            get
            {
                return ResourceManager.GetString("Choose_t", resourceCulture);
            }
        }

        public static string ConvertEmail_t
        {
            get
            {
                return ResourceManager.GetString("ConvertEmail_t", resourceCulture);
            }
        }

        public static string Determine
        {
            get
            {
                return ResourceManager.GetString("Determine", resourceCulture);
            }
        }

        public static string DownloadPath
        {
            get
            {
                return ResourceManager.GetString("DownloadPath", resourceCulture);
            }
        }

        public static string DownloadPath_t
        {
            get
            {
                return ResourceManager.GetString("DownloadPath_t", resourceCulture);
            }
        }

        public static string DownloadPathEmpty
        {
            get
            {
                return ResourceManager.GetString("DownloadPathEmpty", resourceCulture);
            }
        }

        public static string DownloadTo
        {
            get
            {
                return ResourceManager.GetString("DownloadTo", resourceCulture);
            }
        }

        public static string Error_t
        {
            get
            {
                return ResourceManager.GetString("Error_t", resourceCulture);
            }
        }

        public static string ExportOriginalFile_t
        {
            get
            {
                return ResourceManager.GetString("ExportOriginalFile_t", resourceCulture);
            }
        }

        public static string FileUploadFailed
        {
            get
            {
                return ResourceManager.GetString("FileUploadFailed", resourceCulture);
            }
        }

        public static string ImageShifting
        {
            get
            {
                return ResourceManager.GetString("ImageShifting", resourceCulture);
            }
        }

        public static string IsTrueTwos
        {
            get
            {
                return ResourceManager.GetString("IsTrueTwos", resourceCulture);
            }
        }

        public static string Minimized
        {
            get
            {
                return ResourceManager.GetString("Minimized", resourceCulture);
            }
        }

        public static string MyFile_t
        {
            get
            {
                return ResourceManager.GetString("MyFile_t", resourceCulture);
            }
        }

        public static string No_t
        {
            get
            {
                return ResourceManager.GetString("No_t", resourceCulture);
            }
        }

        public static string NotificationEmail
        {
            get
            {
                return ResourceManager.GetString("NotificationEmail", resourceCulture);
            }
        }

        public static string NotificationEmailTips
        {
            get
            {
                return ResourceManager.GetString("NotificationEmailTips", resourceCulture);
            }
        }

        public static string OnlyConversion
        {
            get
            {
                return ResourceManager.GetString("OnlyConversion", resourceCulture);
            }
        }

        public static string OnlyPDFToDOCX
        {
            get
            {
                return ResourceManager.GetString("OnlyPDFToDOCX", resourceCulture);
            }
        }

        public static string OnlyPDFToDOCXTrans
        {
            get
            {
                return ResourceManager.GetString("OnlyPDFToDOCXTrans", resourceCulture);
            }
        }

        public static string PDFContentTips
        {
            get
            {
                return ResourceManager.GetString("PDFContentTips", resourceCulture);
            }
        }

        public static string PDFConversion
        {
            get
            {
                return ResourceManager.GetString("PDFConversion", resourceCulture);
            }
        }

        public static string PDFQianKunDaNuo
        {
            get
            {
                return ResourceManager.GetString("PDFQianKunDaNuo", resourceCulture);
            }
        }

        public static string PictureConverted
        {
            get
            {
                return ResourceManager.GetString("PictureConverted", resourceCulture);
            }
        }

        public static string PleaseSelect
        {
            get
            {
                return ResourceManager.GetString("PleaseSelect", resourceCulture);
            }
        }

        public static string SendEmail_t
        {
            get
            {
                return ResourceManager.GetString("SendEmail_t", resourceCulture);
            }
        }

        public static string String_ConfirmSearch
        {
            get
            {
                return ResourceManager.GetString("String_ConfirmSearch", resourceCulture);
            }
        }

        public static string Tips_t
        {
            get
            {
                return ResourceManager.GetString("Tips_t", resourceCulture);
            }
        }

        public static string TitleInfo
        {
            get
            {
                return ResourceManager.GetString("TitleInfo", resourceCulture);
            }
        }

        public static string Transformation
        {
            get
            {
                return ResourceManager.GetString("Transformation", resourceCulture);
            }
        }

        public static string TransformationMode
        {
            get
            {
                return ResourceManager.GetString("TransformationMode", resourceCulture);
            }
        }

        public static string TranslationProjectFailure
        {
            get
            {
                return ResourceManager.GetString("TranslationProjectFailure", resourceCulture);
            }
        }

        public static string UpdateProjectFailure
        {
            get
            {
                return ResourceManager.GetString("UpdateProjectFailure", resourceCulture);
            }
        }

        public static string VerifyMailbox
        {
            get
            {
                return ResourceManager.GetString("VerifyMailbox", resourceCulture);
            }
        }

        public static string Yes_t
        {
            get
            {
                return ResourceManager.GetString("Yes_t", resourceCulture);
            }
        }

        public static string ZonedWords_CloseTip
        {
            get
            {
                return ResourceManager.GetString("ZonedWords_CloseTip", resourceCulture);
            }
        }

        public static string ZonedWords_Copy
        {
            get
            {
                return ResourceManager.GetString("ZonedWords_Copy", resourceCulture);
            }
        }

        public static string ZonedWords_DoubleLan
        {
            get
            {
                return ResourceManager.GetString("ZonedWords_DoubleLan", resourceCulture);
            }
        }

        public static string ZonedWords_FixedTip
        {
            get
            {
                return ResourceManager.GetString("ZonedWords_FixedTip", resourceCulture);
            }
        }

        public static string ZonedWords_Language
        {
            get
            {
                return ResourceManager.GetString("ZonedWords_Language", resourceCulture);
            }
        }

        public static string ZonedWords_LogoTip
        {
            get
            {
                return ResourceManager.GetString("ZonedWords_LogoTip", resourceCulture);
            }
        }

        public static string ZonedWords_QuickTrans
        {
            get
            {
                return ResourceManager.GetString("ZonedWords_QuickTrans", resourceCulture);
            }
        }

        public static string ZonedWords_Replace
        {
            get
            {
                return ResourceManager.GetString("ZonedWords_Replace", resourceCulture);
            }
        }

        public static string ZonedWords_ReplaceTip
        {
            get
            {
                return ResourceManager.GetString("ZonedWords_ReplaceTip", resourceCulture);
            }
        }

        public static string ZonedWords_SetTip
        {
            get
            {
                return ResourceManager.GetString("ZonedWords_SetTip", resourceCulture);
            }
        }

        public static string ZonedWords_TgtText
        {
            get
            {
                return ResourceManager.GetString("ZonedWords_TgtText", resourceCulture);
            }
        }

        public static string ZonedWords_Title
        {
            get
            {
                return ResourceManager.GetString("ZonedWords_Title", resourceCulture);
            }
        }

        public static string ZonedWords_UnFixedTip
        {
            get
            {
                return ResourceManager.GetString("ZonedWords_UnFixedTip", resourceCulture);
            }
        }
    }
}
