namespace mshtml {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
    /// <summary>
    /// Embedded COM interop type: TypeIdentifier lets the runtime match it to the MSHTML type with
    /// the same Guid, so the Guid must stay unchanged and members keep only the shown subset.
    /// </summary>
    [ComImport()]
    [Guid("332C4425-26CB-11D0-B483-00C04FD90119")]
    [TypeIdentifier()]
    public interface IHTMLDocument2 : IHTMLDocument {
        
        /// <summary>
        /// Each DispId must equal the MSHTML dispatch id; with InternalCall the member has no
        /// managed body and calls go to the COM object, so a wrong id reaches a different member.
        /// </summary>
        [DispId(1004)]
        IHTMLElement body {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1004)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1025)]
        string url {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1025)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1025)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    [ComImport()]
    [Guid("3050F1FF-98B5-11CF-BB82-00AA00BDCE0B")]
    [TypeIdentifier()]
    public interface IHTMLElement {
        
        /// <summary>
        /// lFlags default of 1 is sent whenever a caller omits it; changing the default changes
        /// every such call.
        /// </summary>
        [DispId(-2147417611)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void setAttribute([In()] [MarshalAs(UnmanagedType.BStr)] string strAttributeName, [In()] [MarshalAs(UnmanagedType.Struct)] object AttributeValue, [In()] int lFlags = 1);
        [DispId(-2147417610)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getAttribute([In()] [MarshalAs(UnmanagedType.BStr)] string strAttributeName, [In()] int lFlags = 0);
        
        [DispId(-2147417086)]
        string innerHTML {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-2147417086)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-2147417086)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(-2147417085)]
        string innerText {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-2147417085)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-2147417085)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Returned as IDispatch in a plain object; callers must cast or use late binding to read
        /// the collection.
        /// </summary>
        [DispId(-2147417075)]
        object children {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-2147417075)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
    
    [ComImport()]
    [DefaultMember("item")]
    [Guid("332C4426-26CB-11D0-B483-00C04FD90119")]
    [TypeIdentifier()]
    public interface IHTMLFramesCollection2 {
        
        /// <summary>
        /// pvarIndex is passed by ref as a VARIANT, so callers need a local object variable, not a
        /// literal.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object item([In()] [MarshalAs(UnmanagedType.Struct)] ref object pvarIndex);
    }
    
    [ComImport()]
    [Guid("3050F28B-98B5-11CF-BB82-00AA00BDCE0B")]
    [TypeIdentifier()]
    public interface IHTMLScriptElement {
        
        [DispId(1006)]
        string text {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1006)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1006)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    [ComImport()]
    [DefaultMember("item")]
    [Guid("332C4427-26CB-11D0-B483-00C04FD90119")]
    [TypeIdentifier()]
    public interface IHTMLWindow2 : IHTMLFramesCollection2 {
        
        /// <summary>
        /// Redeclared with new so the derived interface keeps the same dispatch id 0 as the
        /// inherited item.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object item([In()] [MarshalAs(UnmanagedType.Struct)] ref object pvarIndex);
        
        [DispId(1151)]
        IHTMLDocument2 document {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1151)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// language defaults to "JScript"; the code string runs inside the page's window.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1165)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object execScript([In()] [MarshalAs(UnmanagedType.BStr)] string code, [In()] [MarshalAs(UnmanagedType.BStr)] string language = "JScript");
    }
}
