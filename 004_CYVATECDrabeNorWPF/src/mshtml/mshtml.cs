/*
 * Declares a small set of embedded MSHTML COM interop interfaces, so managed code can reach a
 * hosted browser's page: the document, its window, elements, iframes and script. Every interface
 * is dispatch-only, so each call goes through IDispatch by its DispId; the member names only label
 * the calls, and each DispId must match the one MSHTML uses. The types chain together: a document
 * leads to its window through parentWindow and back through document, an element from
 * createElement can be cast to a script element, given text and appended to the head, and a
 * window, or an iframe's contentWindow, runs code through execScript.
 */
namespace mshtml {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
    /// <summary>
    /// The document coclass as its dispinterface DispHTMLDocument (WebBrowser.Document cast with as).
    /// </summary>
    [ComImport()]
    [Guid("3050F55F-98B5-11CF-BB82-00AA00BDCE0B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier()]
    public interface HTMLDocument {
        
        /// <summary>
        /// The window that owns this document; its execScript runs code in the page, and its
        /// document gives the same page as IHTMLDocument2.
        /// </summary>
        [DispId(1034)]
        IHTMLWindow2 parentWindow {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1034)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returns the new element outside the tree; to insert it, cast it to HTMLScriptElement or
        /// IHTMLDOMNode and pass it to HTMLHeadElement.appendChild.
        /// </summary>
        [DispId(1067)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHTMLElement createElement([In()] [MarshalAs(UnmanagedType.BStr)] string eTag);
        
        /// <summary>
        /// The result is walked through IEnumerable, so for "head" the first item can be cast to
        /// HTMLHeadElement to reach appendChild.
        /// </summary>
        [DispId(1087)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHTMLElementCollection getElementsByTagName([In()] [MarshalAs(UnmanagedType.BStr)] string v);
        
        /// <summary>
        /// Gives null when no element has the id.
        /// </summary>
        [DispId(1088)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHTMLElement getElementById([In()] [MarshalAs(UnmanagedType.BStr)] string v);
    }
    
    /// <summary>
    /// The head element coclass as its dispinterface DispHTMLHeadElement.
    /// </summary>
    [ComImport()]
    [Guid("3050F561-98B5-11CF-BB82-00AA00BDCE0B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier()]
    public interface HTMLHeadElement {
        
        /// <summary>
        /// The argument and the result are marshalled as interface pointers, so the same COM object
        /// created by createElement is inserted.
        /// </summary>
        [DispId(-2147417039)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHTMLDOMNode appendChild([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLDOMNode newChild);
    }
    
    /// <summary>
    /// The script element coclass as its dispinterface DispHTMLScriptElement.
    /// </summary>
    [ComImport()]
    [Guid("3050F530-98B5-11CF-BB82-00AA00BDCE0B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier()]
    public interface HTMLScriptElement : IHTMLDOMNode {
        
        [DispId(1006)]
        string text {
            // The BSTR is converted to a .NET string by the interop marshaller.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1006)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Shares DispId 1006 with IHTMLScriptElement.text, so writing through either view sets
            // the same script source.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1006)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// The iframe element coclass as its dispinterface DispHTMLIFrame.
    /// </summary>
    [ComImport()]
    [Guid("3050F51B-98B5-11CF-BB82-00AA00BDCE0B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier()]
    public interface HTMLIFrame {
        
        /// <summary>
        /// The iframe's own window, so calling execScript or document on it acts inside the frame
        /// and not on the outer page.
        /// </summary>
        [DispId(-2147415103)]
        IHTMLWindow2 contentWindow {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-2147415103)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// No members: kept only as the base of IHTMLDocument2 and for its Guid, which type matching
    /// needs.
    /// </summary>
    [ComImport()]
    [Guid("626FC520-A41E-11CF-A731-00A0C9082637")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier()]
    public interface IHTMLDocument {
    }
    
    /// <summary>
    /// Embedded COM interop type: TypeIdentifier lets the runtime match it to the MSHTML type with
    /// the same Guid, so the Guid must stay unchanged and members keep only the shown subset.
    /// InterfaceIsIDispatch makes every call go through IDispatch by DispId, so a subset of the
    /// members in any order reaches the right MSHTML member.
    /// </summary>
    [ComImport()]
    [Guid("332C4425-26CB-11D0-B483-00C04FD90119")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier()]
    public interface IHTMLDocument2 : IHTMLDocument {
        
        /// <summary>
        /// Returned as IHTMLElement, so innerHTML, innerText and children apply to the body.
        /// </summary>
        [DispId(1004)]
        IHTMLElement body {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1004)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read and written as a BSTR through the same DispId.
        /// </summary>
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
    
    /// <summary>
    /// No members are declared, so a cast to this type succeeds through QueryInterface, but nothing
    /// can be called on it.
    /// </summary>
    [ComImport()]
    [Guid("3050F485-98B5-11CF-BB82-00AA00BDCE0B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier()]
    public interface IHTMLDocument3 {
    }
    
    /// <summary>
    /// Only a cast target: a script element is passed to appendChild as this node.
    /// </summary>
    [ComImport()]
    [Guid("3050F5DA-98B5-11CF-BB82-00AA00BDCE0B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier()]
    public interface IHTMLDOMNode {
    }
    
    /// <summary>
    /// The common element view returned by createElement, getElementById and body.
    /// </summary>
    [ComImport()]
    [Guid("3050F1FF-98B5-11CF-BB82-00AA00BDCE0B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier()]
    public interface IHTMLElement {
        
        /// <summary>
        /// AttributeValue goes as a VARIANT, so strings, numbers and booleans pass unchanged; an
        /// omitted lFlags is filled in as 1 by the compiler at the call site.
        /// </summary>
        [DispId(-2147417611)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void setAttribute([In()] [MarshalAs(UnmanagedType.BStr)] string strAttributeName, [In()] [MarshalAs(UnmanagedType.Struct)] object AttributeValue, [In()] int lFlags = 1);
        /// <summary>
        /// The VARIANT comes back as dynamic, so callers convert it themselves, e.g. a string
        /// attribute arrives as a string.
        /// </summary>
        [DispId(-2147417610)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        dynamic getAttribute([In()] [MarshalAs(UnmanagedType.BStr)] string strAttributeName, [In()] int lFlags = 0);
        
        [DispId(-2147417086)]
        string innerHTML {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-2147417086)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Setting replaces the element's children with the parsed markup.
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
            // Unlike innerHTML, setting this inserts the string as literal text, so markup
            // characters are not parsed.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-2147417085)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Returned as IDispatch and typed dynamic, as embedded interop types give it, so callers
        /// index the collection and read its items by late binding.
        /// </summary>
        [DispId(-2147417075)]
        dynamic children {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-2147417075)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
    
    /// <summary>
    /// Enumerated through IEnumerable, which the runtime maps to the collection's _newEnum
    /// (DispId -4), so Cast and foreach walk the elements.
    /// </summary>
    [ComImport()]
    [Guid("3050F21F-98B5-11CF-BB82-00AA00BDCE0B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier()]
    public interface IHTMLElementCollection : System.Collections.IEnumerable {
    }
    
    /// <summary>
    /// DefaultMember names item as the default member for late-bound callers.
    /// </summary>
    [ComImport()]
    [DefaultMember("item")]
    [Guid("332C4426-26CB-11D0-B483-00C04FD90119")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier()]
    public interface IHTMLFramesCollection2 {
        
        /// <summary>
        /// The index is a ref VARIANT, so it must sit in an object variable: object i = 0; then
        /// item(ref i) gives the first frame as an object to cast, and a frame name works the same
        /// way as a string.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object item([In()] [MarshalAs(UnmanagedType.Struct)] ref object pvarIndex);
    }
    
    /// <summary>
    /// A second view of the script element; text uses the same DispId 1006 as
    /// HTMLScriptElement.text.
    /// </summary>
    [ComImport()]
    [Guid("3050F28B-98B5-11CF-BB82-00AA00BDCE0B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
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
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier()]
    public interface IHTMLWindow2 : IHTMLFramesCollection2 {
        
        /// <summary>
        /// new hides the inherited item; both use DispId 0, so a call through either type reaches
        /// the same member.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object item([In()] [MarshalAs(UnmanagedType.Struct)] ref object pvarIndex);
        
        /// <summary>
        /// For an iframe's contentWindow this is the frame's document, not the outer page's.
        /// </summary>
        [DispId(1151)]
        IHTMLDocument2 document {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1151)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Runs the code in this window's scope; an omitted language is filled in as "JScript" at
        /// the call site, and the result comes back as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1165)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object execScript([In()] [MarshalAs(UnmanagedType.BStr)] string code, [In()] [MarshalAs(UnmanagedType.BStr)] string language = "JScript");
    }
}
