/*
 * Declares shared enums and COM interop contracts: data-contract status enums for agile projects
 * and tasks, and COM interfaces that let managed code drive a native web browser object through
 * IWebBrowser2 and look up services through a COM IServiceProvider. It also declares the command
 * enums those interfaces take and enums that classify markup tags. None of the types hold state or
 * need a call order. The COM interfaces bind at run time through their Guid attributes, so each
 * member's position and DispId must line up with the native definition.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.InteropServices;
using System.ComponentModel;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;
using CYVATEC.DrabeNor.WPF.Enum; 
using System.IO.Pipes;
using System.Windows.Threading;
using System.Data.OleDb;
using CYVATEC.DrabeNor.WPF.Lib;
namespace CYVATEC.DrabeNor.WPF.Lib
{
    /// <summary>
    /// Because the enum carries DataContract, only members marked EnumMember belong to the
    /// serialized contract, and serializing a value without that attribute throws. No Name or
    /// Namespace is set, so the contract namespace comes from the CLR namespace and differs from
    /// the AgileProjectStatus in LingoDBServerClient, which names its namespace explicitly.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public enum AgileProjectStatus
    {
        [System.Runtime.Serialization.EnumMember]
        Open = 0,
        [System.Runtime.Serialization.EnumMember]
        Closed = 1,
        [System.Runtime.Serialization.EnumMember]
        Error = 2
    }
    /// <summary>
    /// Same contract rules as AgileProjectStatus: the numbers 0 through 6 are the wire values, and
    /// each member must keep its EnumMember attribute to stay serializable.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public enum AgileTaskStatus
    {
        [System.Runtime.Serialization.EnumMember]
        Preprocessing = 0,
        [System.Runtime.Serialization.EnumMember]
        Preprocessed = 1,
        [System.Runtime.Serialization.EnumMember]
        PostEditing = 2,
        [System.Runtime.Serialization.EnumMember]
        Postprocessing = 3,
        [System.Runtime.Serialization.EnumMember]
        Postprocessed = 4,
        [System.Runtime.Serialization.EnumMember]
        Closed = 5,
        [System.Runtime.Serialization.EnumMember]
        Error = 6
    }
    #region 外部类接口
    /// <summary>
    /// ComImport with this Guid makes the interface a view onto a native object: a cast performs
    /// QueryInterface for the Guid and throws InvalidCastException if the object lacks it. No
    /// InterfaceType is given, so it is treated as dual and called through the vtable. Members must
    /// therefore stay in the declared order, because inserting, removing or reordering one shifts
    /// every later slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("D30C1661-CDAF-11d0-8A3E-00C04FC9E26E")]
    [System.Runtime.InteropServices.TypeLibType(((System.Runtime.InteropServices.TypeLibTypeFlags)(((System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)
                    | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation))))]
    public interface IWebBrowser2
    {
        [System.Runtime.InteropServices.DispId(100)]
        void GoBack();
        [System.Runtime.InteropServices.DispId(101)]
        void GoForward();
        [System.Runtime.InteropServices.DispId(102)]
        void GoHome();
        [System.Runtime.InteropServices.DispId(103)]
        void GoSearch();
        /// <summary>
        /// Each ref object parameter is marshalled as a VARIANT pointer, so optional arguments are
        /// passed by ref to a local, and a local holding null goes out as an empty VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(104)]
        void Navigate([System.Runtime.InteropServices.In()] string Url, [System.Runtime.InteropServices.In()] ref object flags, [System.Runtime.InteropServices.In()] ref object targetFrameName, [System.Runtime.InteropServices.In()] ref object postData, [System.Runtime.InteropServices.In()] ref object headers);
        [System.Runtime.InteropServices.DispId(-550)]
        void Refresh();
        [System.Runtime.InteropServices.DispId(105)]
        void Refresh2([System.Runtime.InteropServices.In()] ref object level);
        [System.Runtime.InteropServices.DispId(106)]
        void Stop();
        [System.Runtime.InteropServices.DispId(200)]
        object Application {
            // MarshalAs IDispatch returns the native object as a late-bound COM object, which the
            // caller then casts to whatever interface it needs.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        [System.Runtime.InteropServices.DispId(201)]
        object Parent {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        [System.Runtime.InteropServices.DispId(202)]
        object Container {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        [System.Runtime.InteropServices.DispId(203)]
        object Document {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        [System.Runtime.InteropServices.DispId(204)]
        bool TopLevelContainer { get; }
        [System.Runtime.InteropServices.DispId(205)]
        string Type { get; }
        [System.Runtime.InteropServices.DispId(206)]
        int Left {
            get; set;
        }
        [System.Runtime.InteropServices.DispId(207)]
        int Top {
            get; set;
        }
        [System.Runtime.InteropServices.DispId(208)]
        int Width {
            get; set;
        }
        [System.Runtime.InteropServices.DispId(209)]
        int Height {
            get; set;
        }
        [System.Runtime.InteropServices.DispId(210)]
        string LocationName { get; }
        [System.Runtime.InteropServices.DispId(211)]
        string LocationURL { get; }
        [System.Runtime.InteropServices.DispId(212)]
        bool Busy { get; }
        [System.Runtime.InteropServices.DispId(300)]
        void Quit();
        [System.Runtime.InteropServices.DispId(301)]
        void ClientToWindow(out int pcx, out int pcy);
        [System.Runtime.InteropServices.DispId(302)]
        void PutProperty([System.Runtime.InteropServices.In()] string property, [System.Runtime.InteropServices.In()] object vtValue);
        [System.Runtime.InteropServices.DispId(303)]
        object GetProperty([System.Runtime.InteropServices.In()] string property);
        [System.Runtime.InteropServices.DispId(0)]
        string Name { get; }
        [System.Runtime.InteropServices.DispId(-515)]
        int HWND{ get; }
        [System.Runtime.InteropServices.DispId(400)]
        string FullName { get; }
        [System.Runtime.InteropServices.DispId(401)]
        string Path { get; }
        [System.Runtime.InteropServices.DispId(402)]
        bool Visible {
            get; set;
        }
        [System.Runtime.InteropServices.DispId(403)]
        bool StatusBar {
            get; set;
        }
        [System.Runtime.InteropServices.DispId(404)]
        string StatusText {
            get; set;
        }
        [System.Runtime.InteropServices.DispId(405)]
        int ToolBar {
            get; set;
        }
        [System.Runtime.InteropServices.DispId(406)]
        bool MenuBar {
            get; set;
        }
        [System.Runtime.InteropServices.DispId(407)]
        bool FullScreen {
            get; set;
        }
        [System.Runtime.InteropServices.DispId(500)]
        void Navigate2([System.Runtime.InteropServices.In()] ref object URL, [System.Runtime.InteropServices.In()] ref object flags, [System.Runtime.InteropServices.In()] ref object targetFrameName, [System.Runtime.InteropServices.In()] ref object postData, [System.Runtime.InteropServices.In()] ref object headers);
        /// <summary>
        /// The result is a combination of OLECMDF bits for the command, not one single member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(501)]
        OLECMDF QueryStatusWB([System.Runtime.InteropServices.In()] OLECMDID cmdID);
        /// <summary>
        /// pvaOut is passed as a raw pointer with no marshalling, so IntPtr.Zero sends a null
        /// VARIANT pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(502)]
        void ExecWB([System.Runtime.InteropServices.In()] OLECMDID cmdID, [System.Runtime.InteropServices.In()] OLECMDEXECOPT cmdexecopt, ref object pvaIn, System.IntPtr pvaOut);
        [System.Runtime.InteropServices.DispId(503)]
        void ShowBrowserBar([System.Runtime.InteropServices.In()] ref object pvaClsid, [System.Runtime.InteropServices.In()] ref object pvarShow, [System.Runtime.InteropServices.In()] ref object pvarSize);
        /// <summary>
        /// Reuses the Windows Forms WebBrowserReadyState enum, so the integer the native object
        /// returns is read directly as that enum; this needs a reference to the Windows Forms
        /// assembly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-525)]
        System.Windows.Forms.WebBrowserReadyState ReadyState { get; }
        [System.Runtime.InteropServices.DispId(550)]
        bool Offline {
            get; set;
        }
        [System.Runtime.InteropServices.DispId(551)]
        bool Silent {
            get; set;
        }
        [System.Runtime.InteropServices.DispId(552)]
        bool RegisterAsBrowser {
            get; set;
        }
        [System.Runtime.InteropServices.DispId(553)]
        bool RegisterAsDropTarget {
            get; set;
        }
        [System.Runtime.InteropServices.DispId(554)]
        bool TheaterMode {
            get; set;
        }
        [System.Runtime.InteropServices.DispId(555)]
        bool AddressBar {
            get; set;
        }
        [System.Runtime.InteropServices.DispId(556)]
        bool Resizable {
            get; set;
        }
    }
    /// <summary>
    /// COM service lookup interface, separate from System.IServiceProvider; inside this namespace
    /// the unqualified name binds to this declaration, not the System one. It derives only from
    /// IUnknown, so it has no DispIds and is called through its single vtable slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("6D5140C1-7436-11CE-8034-00AA006009FA")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IServiceProvider
    {
        /// <summary>
        /// PreserveSig keeps the native HRESULT as the int return value instead of turning failures
        /// into exceptions, so callers must check it: 0 means success, and ppvObject is meaningful
        /// only then.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        int QueryService(ref System.Guid guidService, ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out object ppvObject);
    }
    /// <summary>
    /// Each value is a single bit, so a command that is both supported and enabled arrives as 1 | 2
    /// = 3 and is tested with &amp;. The enum has no Flags attribute, so ToString on a combined
    /// value prints the number.
    /// </summary>
    public enum OLECMDF
    {
        OLECMDF_DEFHIDEONCTXTMENU = 32,
        OLECMDF_ENABLED = 2,
        OLECMDF_INVISIBLE = 16,
        OLECMDF_LATCHED = 4,
        OLECMDF_NINCHED = 8,
        OLECMDF_SUPPORTED = 1
    }
    /// <summary>
    /// Only a subset of command ids is declared, and each value is sent to the native object as it
    /// stands, so it must equal the native id. An undeclared command can still be passed by casting
    /// its integer.
    /// </summary>
    public enum OLECMDID
    {
        OLECMDID_PAGESETUP = 8,
        OLECMDID_PRINT = 6,
        OLECMDID_PRINTPREVIEW = 7,
        OLECMDID_PROPERTIES = 10,
        OLECMDID_SAVEAS = 4
    }
    /// <summary>
    /// Controls whether ExecWB shows UI: PROMPTUSER lets the command open its dialog,
    /// DONTPROMPTUSER runs it without one, and DODEFAULT leaves the choice to the native object.
    /// </summary>
    public enum OLECMDEXECOPT
    {
        OLECMDEXECOPT_DODEFAULT = 0,
        OLECMDEXECOPT_PROMPTUSER = 1,
        OLECMDEXECOPT_DONTPROMPTUSER = 2,
        OLECMDEXECOPT_SHOWHELP = 3
    }
    #endregion
    /// <summary>
    /// Numbering starts at 1, so default(TagClass), the value of an unset field, is 0 and matches
    /// no named member.
    /// </summary>
    public enum TagClass
    {
        /// <summary>
        /// Tmx Tag
        /// </summary>
        TmxTag = 1,
        /// <summary>
        /// xlf Tag
        /// </summary>
        XlfTag = 2, 
        /// <summary>
        /// Mt Tag
        /// </summary>
        MtTag = 3,
        /// <summary>
        /// Moses Tag
        /// </summary>
        MosesTag = 4,
        /// <summary>
        /// Place Holder
        /// </summary>
        PlaceHolder = 5,
        /// <summary>
        /// Ttx Tag
        /// </summary>
        TtxTag = 6
    }
    /// <summary>
    /// Tag 类型
    /// </summary>
    public enum TagType
    {
        /// <summary>
        /// 匹配开始
        /// </summary>
        Begin = 0,
        /// <summary>
        /// 匹配结束
        /// </summary>
        End = 1,
        /// <summary>
        /// 独立标签
        /// </summary>
        StandAlone = 2
    }
}
