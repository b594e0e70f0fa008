using mshtml;
using System;
using CYVATEC.DrabeNor.WPF.ViewModel;
using System.Runtime.InteropServices;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    /// <summary>
    /// Gets the document of an MSHTML window, going through the hosting browser when direct access
    /// is refused.
    /// </summary>
    class CorssDomainHelper
    {
        /// <summary>
        /// QueryService takes these by ref, so they are static fields and not constants.
        /// </summary>
        private static Guid IID_IWebBrowserApp = new Guid("0002DF05-0000-0000-C000-000000000046");
        private static Guid IID_IWebBrowser2 = new Guid("D30C1661-CDAF-11D0-8A3E-00C04FC9E26E");
        /// <summary>
        /// Returns the window's document as IHTMLDocument3, or null when the window is null or both
        /// ways fail.
        /// </summary>
        public static IHTMLDocument3 GetDocumentFromWindow(IHTMLWindow2 htmlWindow)
        {
            if (htmlWindow == null)
                return null;

            // Direct access can throw when the frame is in another domain; COM and access errors
            // fall through to the browser route.
            try
            {
                var document = htmlWindow.document;
                return (IHTMLDocument3)document;
            }
            catch (COMException cex)
            {
                ViewModelGlobal.WriteLog("error - GetDocumentFromWindow:" + cex.Message);
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (Exception ex)
            {
                // Any other exception ends the lookup without trying the browser route.
                ViewModelGlobal.WriteLog("error - GetDocumentFromWindow:" + ex.Message);
                return null;
            }

            try
            {
                // The window as a service provider yields its IWebBrowser2, whose Document is read
                // without the window's access check.
                var sp = (IServiceProvider)htmlWindow;
                object brws = null;
                sp.QueryService(ref IID_IWebBrowserApp, ref IID_IWebBrowser2, out brws);
                var webBrowser = (IWebBrowser2)brws;
                return (IHTMLDocument3)webBrowser.Document;
            }
            catch (Exception ex)
            {
                ViewModelGlobal.WriteLog("error - GetDocumentFromWindow:" + ex.Message);
                Console.WriteLine(ex);
            };
            return null;
        }

        /// <summary>
        /// Same as GetDocumentFromWindow but returns IHTMLDocument2; the first step gives null
        /// instead of throwing when the cast fails.
        /// </summary>
        public static IHTMLDocument2 GetDocument2FromWindow(IHTMLWindow2 htmlWindow)
        {
            if (htmlWindow == null)
                return null;

            try
            {
                var document = htmlWindow.document;
                return document as IHTMLDocument2;
            }
            catch (COMException cex)
            {
                ViewModelGlobal.WriteLog("error - GetDocumentFromWindow:" + cex.Message);
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (Exception ex)
            {
                ViewModelGlobal.WriteLog("error - GetDocumentFromWindow:" + ex.Message);
                return null;
            }

            try
            {
                var sp = (IServiceProvider)htmlWindow;
                object brws = null;
                sp.QueryService(ref IID_IWebBrowserApp, ref IID_IWebBrowser2, out brws);
                var webBrowser = (IWebBrowser2)brws;
                return (IHTMLDocument2)webBrowser.Document;
            }
            catch (Exception ex)
            {
                ViewModelGlobal.WriteLog("error - GetDocumentFromWindow:" + ex.Message);
                Console.WriteLine(ex);
            };
            return null;
        }
    }
}
