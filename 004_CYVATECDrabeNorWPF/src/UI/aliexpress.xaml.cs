/*
 * Hosts a WPF WebBrowser that opens a seller login page and injects JavaScript into each loaded
 * page's head, so page script can call back into the host through window.external. The navigation
 * handlers keep the address box in step with the browser and re-inject Data/alink.js after each
 * move. webBrowser1_LoadCompleted matches fixed-length prefixes of the current URL and sets the
 * static flags refash, edit_ and editor. Those flags decide which script files and generated
 * functions go into one script element. Translate_Click matches the same prefixes to choose which
 * form fields to read, sends their text to a TransSBServiceClient, and writes the translations
 * back into the DOM. The static fields hold the current document and the text captured from or
 * written to those fields.
 */
using Awesomium.Windows.Controls;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using NPOI.HSSF.Record;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Navigation;
using CYVATEC.DrabeNor.Model;
using CYVATEC.DrabeNor.WPF.ViewModel;
using MessageBox = System.Windows.MessageBox;
using mshtml;
using System.ServiceModel;
using CYVATEC.DrabeNor.WPF.TransSBService;
namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary> 
    /// Interaction logic for aliexpress.xaml 
    /// </summary> 

    public partial class aliexpress : Window
    {
        /// <summary>
        /// Each translation branch replaces this field with a new client that it opens itself. The
        /// async completion handlers close the client passed to them as sender, not this field,
        /// because a later branch may already have reassigned the field.
        /// </summary>
        TransSBServiceClient client = new TransSBServiceClient();

        /// <summary>
        /// Cached DOM of the current page. a_target and webBrowser1_LoadCompleted refresh it before
        /// use. Translate_Click reads it without refreshing, so it reflects the last load or
        /// navigation that was handled.
        /// </summary>
        public static mshtml.HTMLDocument framedoc;
        /// <summary>
        /// The ...zs fields keep the text read from a form field before its translation is written
        /// back. pt_titlezs, productDescriptionzs and the keyword fields are set only on the
        /// post-product page.
        /// </summary>
        public static string pt_titlezs;
        public static string productDescriptionzs;
        public static dynamic productDescriptionen;
        public static string keyword1zs;
        public static string keyword2zs;
        public static string keyword3zs;
        /// <summary>
        /// Holds the message field's original text at first. After a successful synchronous
        /// translation it is overwritten with the translated text, before the host callback is
        /// invoked.
        /// </summary>
        public static string messagezs;
        /// <summary>
        /// Set from the new-message field and then replaced by its translation. The ru_RU and pt_BR
        /// edit branches also overwrite it with the translated title.
        /// </summary>
        public static string contentzs;
        public static string ru_titlezs;
        /// <summary>
        /// Read as the innerHTML of an element reached by fixed child indexes inside
        /// multi_language_product_form. It only matches the page's layout while that structure
        /// stays the same.
        /// </summary>
        public static string ru_text_edit;
        public static string ru_title_edit;
        public static string pt_text_edit;
        public static string pt_title_edit;

        /// <summary> 
        /// The source language 
        /// </summary> 
        public static string srcLangCode = "zs";

        /// <summary> 
        /// The target language 
        /// </summary> 
        public static string tgtLangCode = "en";

        /// <summary>
        /// True only while the loaded URL starts with the post-product page prefix. When true,
        /// Data/stmjs.js is added to the injected script.
        /// </summary>
        public static bool refash = false;
        /// <summary>
        /// True on the ru_RU or pt_BR multi-language edit pages. When true, Data/editor.js is
        /// injected.
        /// </summary>
        public static bool editor = false;
        public static bool alinkbool = false;
        /// <summary>
        /// True on the edit-product page. It picks Data/editprodute.js over Data/alink.js, so
        /// exactly one of those two files is injected on each load.
        /// </summary>
        public static bool edit_ = false;


        /// <summary>
        /// Opens the login page and exposes the host object to page script. Navigation runs
        /// asynchronously, so the document captured here may not yet be the login page; the
        /// Navigated and LoadCompleted handlers refresh framedoc later.
        /// </summary>
        public aliexpress()
        {

            this.InitializeComponent();

            webBrowser1.Navigate("https://login.aliexpress.com/seller.htm?flag=1&return_url=http%3A%2F%2Fcn.ae.aliexpress.com%2Findex.htm");

            this.textBox1.Text = "https://login.aliexpress.com/seller.htm?flag=1&return_url=http%3A%2F%2Fcn.ae.aliexpress.com%2Findex.htm";

            // Page script reaches this WPFPublicFun instance as window.external. The buttons and
            // functions injected later call window.external.wpffunction1 to wpffunction8,
            // zhanneisave and Transaction through it.
            webBrowser1.ObjectForScripting = new WPFPublicFun(this);

            framedoc = webBrowser1.Document as mshtml.HTMLDocument;

        }


        /// <summary>
        /// GoBack is asynchronous, so Source read right after it may still name the previous page.
        /// webBrowser1_Navigated corrects the address box once the move completes.
        /// </summary>
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            //back  
            if (this.webBrowser1.CanGoBack)
            {
                this.webBrowser1.GoBack();
                if (webBrowser1.Source != null)
                    this.textBox1.Text = webBrowser1.Source.ToString();
            }

            // Runs even when there was no history to go back to, injecting alink.js into whatever
            // document is current.
            a_target();
        }

        private void btnForward_Click(object sender, RoutedEventArgs e)
        {
            //forward  
            if (this.webBrowser1.CanGoForward)
            {
                this.webBrowser1.GoForward();
                if (webBrowser1.Source != null)
                    this.textBox1.Text = webBrowser1.Source.ToString();
            }

            // Runs even when there was no forward history, injecting alink.js into the current
            // document.
            a_target();
        }

        private void btnHome_Click(object sender, RoutedEventArgs e)
        {
            //home  
            this.webBrowser1.Navigate("https://login.aliexpress.com/seller.htm?flag=1&return_url=http%3A%2F%2Fcn.ae.aliexpress.com%2Findex.htm");
            this.textBox1.Text = "https://login.aliexpress.com/seller.htm?flag=1&return_url=http%3A%2F%2Fcn.ae.aliexpress.com%2Findex.htm";

            // Runs against the document that is still loaded, since the home navigation has only
            // just started.
            a_target();
        }
        private void btnGo_Click(object sender, RoutedEventArgs e)
        {

            string url = this.textBox1.Text.Trim();

            if (url.Contains("http://") || url.Contains("https://"))
            {
                url = this.textBox1.Text.Trim();
            }
            else
            {
                url = "http://" + url;
            }

            webBrowser1.Navigate(url);
            this.webBrowser1.Navigate(new Uri(url, UriKind.RelativeOrAbsolute));

            a_target();

        }

        /// <summary>
        /// Every key press, not only Return, ends with a call to a_target, which appends another
        /// script element each time.
        /// </summary>
        private void textBox1_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                //Go  
                btnGo_Click(sender, e);
            }

            a_target();
        }

        /// <summary>
        /// Navigated reports the final Source after any redirects, so the address box shows the
        /// page actually loaded.
        /// </summary>
        private void webBrowser1_Navigated(object sender, NavigationEventArgs e)
        {
            if (webBrowser1.Source != null)
            {
                this.textBox1.Text = webBrowser1.Source.ToString();
            }

            a_target();
        }


        /// <summary>
        /// Reads Data/alink.js from a path relative to the process working directory, on each call.
        /// It appends the file's text to the current page head as a new script element, so repeated
        /// calls add repeated copies. Encoding.Default is the system ANSI code page on .NET
        /// Framework, so the file must be saved in that encoding.
        /// </summary>
        private void a_target()
        {
            framedoc = webBrowser1.Document as mshtml.HTMLDocument;

            string pathalink = @"Data/alink.js";
            string filebalink = "";

            using (StreamReader sralink = new StreamReader(pathalink, Encoding.Default))
            {
                filebalink = sralink.ReadToEnd();

            }


            framedoc = webBrowser1.Document as mshtml.HTMLDocument;

            // First() throws InvalidOperationException when the document has no head element.
            // Nothing here catches it, so it propagates to the calling event handler.
            var head = framedoc.getElementsByTagName("head").Cast<HTMLHeadElement>().First();




            var evalTextForFunc = (IHTMLScriptElement)framedoc.createElement("script");

            evalTextForFunc.text += filebalink;

            head.appendChild((IHTMLDOMNode)evalTextForFunc);

        }

        /// <summary>
        /// Translates the form fields of the page currently shown, chosen by comparing URL prefixes
        /// with fixed page addresses. Only the post-product page uses asynchronous calls; the
        /// message and multi-language edit pages call the service synchronously and block the UI
        /// thread until it answers. Any other page only gets a notice box.
        /// </summary>
        private void Translate_Click(object sender, RoutedEventArgs e)
        {

            string path = @"Data/stmjs.js";
            string filenew = "";

            using (StreamReader sr = new StreamReader(path, Encoding.Default))
            {
                filenew = sr.ReadToEnd();


            }

            // Used by the message branches to host the script that calls back into
            // window.external.
            var head = framedoc.getElementsByTagName("head").Cast<HTMLHeadElement>().First();

            string webbrowserurl = "";
            string webbrowserurl1 = "";
            string webbrowserurl2 = "";
            string webbrowserurl3 = "";

            if (webBrowser1.Source.ToString().Length < 66)
            { webbrowserurl = ""; }
            else
            { webbrowserurl = webBrowser1.Source.ToString().Substring(0, 66); }



            if (webBrowser1.Source.ToString().Length < 63)
            { webbrowserurl1 = ""; }
            else
            { webbrowserurl1 = webBrowser1.Source.ToString().Substring(0, 63); }

            if (webBrowser1.Source.ToString().Length < 46)
            { webbrowserurl2 = ""; }
            else
            { webbrowserurl2 = webBrowser1.Source.ToString().Substring(0, 46); }

            if (webBrowser1.Source.ToString().Length < 91)
            { webbrowserurl3 = ""; }
            else
            { webbrowserurl3 = webBrowser1.Source.ToString().Substring(0, 91); }
            
            if (webbrowserurl == "http://posting.aliexpress.com/wsproduct/post_wholesale_product.htm")
            {
                // getAttribute("value") may return null for an empty field. Null is mapped to
                // String.Empty below so the emptiness checks skip that field.
                string pt_title = framedoc.getElementById("pt-title").getAttribute("value");
                pt_titlezs = framedoc.getElementById("pt-title").getAttribute("value");
                string productDescription = framedoc.getElementById("productDescriptionTemp").getAttribute("value");
                productDescriptionzs = framedoc.getElementById("productDescriptionTemp").getAttribute("value");

                // The description lives in an editor iframe. productDescription only decides
                // whether to translate; the text actually sent is the iframe body's HTML, and the
                // result replaces that HTML.
                HTMLIFrame ifr = (HTMLIFrame)framedoc.getElementById("productDescriptionTemp_ifr");
               
                string keyword1 = framedoc.getElementById("pk-primary-keyword").getAttribute("value");
                string keyword2 = framedoc.getElementById("pk-more-keyword-1").getAttribute("value");
                string keyword3 = framedoc.getElementById("pk-more-keyword-2").getAttribute("value");
                keyword1zs = framedoc.getElementById("pk-primary-keyword").getAttribute("value");
                keyword2zs = framedoc.getElementById("pk-more-keyword-1").getAttribute("value");
                keyword3zs = framedoc.getElementById("pk-more-keyword-2").getAttribute("value");

                pt_title = (pt_title == null) ? String.Empty : pt_title;
                productDescription = (productDescription == null) ? String.Empty : productDescription;
                keyword1 = (keyword1 == null) ? String.Empty : keyword1;
                keyword2 = (keyword2 == null) ? String.Empty : keyword2;
                keyword3 = (keyword3 == null) ? String.Empty : keyword3;
 
                // Catches exceptions thrown while opening clients or starting calls. Errors
                // reported to the completion handlers arrive in their Error property instead and
                // are silently ignored there, leaving the field unchanged.
                try
                {
                    if (pt_title != String.Empty)
                    {

                        // A new client per field keeps each Completed subscription on its own
                        // client. If one client were reused, every subscribed handler would run on
                        // each completion and write the wrong field.
                        client = new TransSBServiceClient();
                        client.Open();

                        // Event-based async completions are raised through the synchronization
                        // context captured when the call started, which here is the UI thread, so
                        // the handler can touch the DOM directly. Only the first string of the
                        // result list is used.
                        client.GetTranslateCompleted += (s, a) =>
                        {
                            if (a.Error == null)
                            {
                                if (a.Result != null)
                                {
                                    List<string> As = a.Result;

                                    framedoc.getElementById("pt-title").setAttribute("value", As[0], 1);
                                }
                            }
                            ((TransSBServiceClient)s).Close();
                        };

                            // Starts the call without waiting, so the keyword branches below start
                            // their own calls while this one is in flight.
                            client.GetTranslateAsync(pt_title, srcLangCode, tgtLangCode, "smt");
                    }
                    if (productDescription != String.Empty)
                    {

                        client = new TransSBServiceClient();
                        client.Open();

                        // GetTranslateLong is used for the description HTML, while the title and
                        // keywords use GetTranslate.
                        client.GetTranslateLongCompleted += (s, a2) =>
                        {
                            if (a2.Error == null)
                            {
                                if (a2.Result != null)
                                {
                                    List<string> a2s = a2.Result;

                                    ifr.contentWindow.document.body.innerHTML = a2s[0];

                                } 
                            }
                            ((TransSBServiceClient)s).Close();
                        };

                        client.GetTranslateLongAsync(ifr.contentWindow.document.body.innerHTML, srcLangCode, tgtLangCode, "smt");
                    }
                    // Each keyword field follows the same pattern as the title: a client of its
                    // own and a handler that writes the first result back into that field's value
                    // attribute.
                    if (keyword1 != String.Empty)
                    {
                        client = new TransSBServiceClient();
                        client.Open();
                        client.GetTranslateCompleted += (s, a3) =>
                        {
                            if (a3.Error == null)
                            {
                                if (a3.Result != null)
                                {
                                    List<string> a3s = a3.Result;
                                    framedoc.getElementById("pk-primary-keyword").setAttribute("value", a3s[0], 1);

                                }
                            }
                            ((TransSBServiceClient)s).Close();
                        };

                        client.GetTranslateAsync(keyword1, srcLangCode, tgtLangCode, "smt");
                    }
                    if (keyword2 != String.Empty)
                    {
                        client = new TransSBServiceClient();
                        client.Open();
                        client.GetTranslateCompleted += (s, a4) =>
                        {
                            if (a4.Error == null)
                            {
                                if (a4.Result != null)
                                {
                                    List<string> a4s = a4.Result;
                                    framedoc.getElementById("pk-more-keyword-1").setAttribute("value", a4s[0], 1);

                                }
                            }
                            ((TransSBServiceClient)s).Close();
                        };

                        client.GetTranslateAsync(keyword2, srcLangCode, tgtLangCode, "smt");
                    }
                    if (keyword3 != String.Empty)
                    {
                        client = new TransSBServiceClient();
                        client.Open();
                        client.GetTranslateCompleted += (s, a5) =>
                        {
                            if (a5.Error == null)
                            {
                                if (a5.Result != null)
                                {
                                    List<string> a5s = a5.Result;
                                    framedoc.getElementById("pk-more-keyword-2").setAttribute("value", a5s[0], 1);

                                }
                            }
                            ((TransSBServiceClient)s).Close();
                        };

                        client.GetTranslateAsync(keyword3, srcLangCode, tgtLangCode, "smt");
                    }
                }
                catch (Exception ee)
                {
                    // Logged and printed only; the user sees no message box for these errors.
                    ViewModelGlobal.WriteLog("error - Translate_Click:" + ee.Message);
                    Debug.Print(ee.Message + "\n" + ee.StackTrace);
                }

            }

            else if (webbrowserurl1 == "http://message.aliexpress.com/message/messagecenter_detail.htm?")
            {
                string messagecontent = framedoc.getElementById("messages-content").getAttribute("value");

                messagezs = framedoc.getElementById("messages-content").getAttribute("value");

                messagecontent = (messagecontent == null) ? String.Empty : messagecontent;

                if (messagecontent != String.Empty)
                {
                    client = new TransSBServiceClient();
                    client.Open();
                    List<string> Asynchronous = client.GetTranslate(messagecontent, srcLangCode, tgtLangCode, "smt");

                    messagezs = Asynchronous[0].ToString();

                    framedoc.getElementById("messages-content").setAttribute("value", Asynchronous[0], 1);

                    // Defines a global page function that calls window.external.zhanneisave and
                    // runs it with InvokeScript right away. This order means the host callback
                    // runs after the field and messagezs already hold the translated text.
                    var evalTextForFunc = (IHTMLScriptElement)framedoc.createElement("script");
                    evalTextForFunc.text = "function zhanneibaocun(){window.external.zhanneisave(); }";

                    head.appendChild((IHTMLDOMNode)evalTextForFunc);
                    object resxx = webBrowser1.InvokeScript("zhanneibaocun");

                    client.Close();
                }

            }

            else if (webbrowserurl2 == "http://message.aliexpress.com/message/new.htm?")
            {
                string message = framedoc.getElementById("message").getAttribute("value");

                contentzs = framedoc.getElementById("message").getAttribute("value");

                message = (message == null) ? String.Empty : message;

                if (message != String.Empty)
                {
                    client = new TransSBServiceClient();
                    client.Open();
                    List<string> Asynchronous = client.GetTranslate(message, srcLangCode, tgtLangCode, "smt");

                    contentzs = Asynchronous[0].ToString();

                    framedoc.getElementById("message").setAttribute("value", Asynchronous[0], 1);

                    var evalTextForFunc = (IHTMLScriptElement)framedoc.createElement("script");
                    evalTextForFunc.text = "function zhanneibaocun(){window.external.Transaction(); }";

                    head.appendChild((IHTMLDOMNode)evalTextForFunc);
                    object resxx = webBrowser1.InvokeScript("zhanneibaocun");

                    client.Close();

                }

            }

            else if (webbrowserurl3 == "http://posting.aliexpress.com/wsproduct/ml/editMultiLanguageProduct.htm?productLocale=ru_RU")
            {
                // The title is taken from the first child node of the second child of element
                // "ru". It throws if that element or node is missing.
                ru_title_edit = framedoc.getElementById("ru").children[1].firstChild.nodeValue;

                HTMLIFrame ifr = (HTMLIFrame)framedoc.getElementById("productDescriptionTemp_ifr");

                ru_text_edit = framedoc.getElementById("multi_language_product_form").children[6].children[8].children[0].children[1].innerHTML;

                ru_title_edit = (ru_title_edit == null) ? String.Empty : ru_title_edit;
                
                if (ru_title_edit != String.Empty)
                {
                    client = new TransSBServiceClient();
                    client.Open();
                    List<string> Asynchronousru = client.GetTranslate(ru_title_edit, "en", "ru", "smt");

                    contentzs = Asynchronousru[0].ToString();

                    framedoc.getElementById("ru-title").setAttribute("value", Asynchronousru[0], 1);

                    client.Close();
                }

                // ru_text_edit comes from innerHTML and is not mapped from null the way the title
                // is.
                if (ru_text_edit!= String.Empty)
                {
                    client = new TransSBServiceClient();
                    client.Open();
                    List<string> Asynchronousru1 = client.GetTranslateLong(ru_text_edit, "en", "ru", "smt");

                    // Replaces the description editor's body with the translated HTML.
                    ifr.contentWindow.document.body.innerHTML = Asynchronousru1[0];

                    client.Close();
                }

            }

            else if (webbrowserurl3 == "http://posting.aliexpress.com/wsproduct/ml/editMultiLanguageProduct.htm?productLocale=pt_BR")
            {
                pt_title_edit = framedoc.getElementById("pt").children[1].firstChild.nodeValue;

                HTMLIFrame ifr = (HTMLIFrame)framedoc.getElementById("productDescriptionTemp_ifr");

                pt_text_edit = framedoc.getElementById("multi_language_product_form").children[6].children[8].children[0].children[1].innerHTML;

                pt_title_edit = (pt_title_edit == null) ? String.Empty : pt_title_edit;

                if (pt_title_edit != String.Empty)
                {
                    client = new TransSBServiceClient();
                    client.Open();
                    List<string> Asynchronousru = client.GetTranslate(pt_title_edit, "en", "pt", "smt");

                    contentzs = Asynchronousru[0].ToString();

                    framedoc.getElementById("pt-title").setAttribute("value", Asynchronousru[0], 1);

                    client.Close();
                }

                if (pt_text_edit != String.Empty)
                {
                    client = new TransSBServiceClient();
                    client.Open();
                    List<string> Asynchronousru1 = client.GetTranslateLong(pt_text_edit, "en", "pt", "smt");

                    ifr.contentWindow.document.body.innerHTML = Asynchronousru1[0];

                    client.Close();
                }

            }

            else
            {
                // Reached for any URL matching none of the prefixes, including URLs too short to
                // produce one.
                System.Windows.MessageBox.Show("进入速卖通网发布页面后才可翻译，亲！");
            }

        }

        /// <summary>
        /// Runs once the document has finished loading, so its DOM can be queried. It sets the page
        /// flags from the URL prefixes and builds one script element from the selected files and
        /// generated functions, then appends it at the end. Append order: editor.js, stmjs.js, then
        /// alink.js or editprodute.js, then the generated functions.
        /// </summary>
        private void webBrowser1_LoadCompleted(object sender, NavigationEventArgs e)
        {

            string webbrowserurl = "";
            string webbrowserurl1 = "";
            string webbrowserurl2 = "";
            string webbrowserurl3 = "";

            if (webBrowser1.Source.ToString().Length < 66)
            { webbrowserurl = ""; }
            else
            { webbrowserurl = webBrowser1.Source.ToString().Substring(0, 66); }



            if (webBrowser1.Source.ToString().Length < 63)
            { webbrowserurl1 = ""; }
            else
            { webbrowserurl1 = webBrowser1.Source.ToString().Substring(0, 63); }
            
            if (webBrowser1.Source.ToString().Length < 46)
            { webbrowserurl2 = ""; }
            else
            { webbrowserurl2 = webBrowser1.Source.ToString().Substring(0, 46); }

            if (webBrowser1.Source.ToString().Length < 91)
            { webbrowserurl3 = ""; }
            else
            { webbrowserurl3 = webBrowser1.Source.ToString().Substring(0, 91); }


            if (webbrowserurl == "http://posting.aliexpress.com/wsproduct/post_wholesale_product.htm")
            {
                refash = true;
            }
            else
            {
                refash = false;
            }

            if (webbrowserurl == "http://posting.aliexpress.com/wsproduct/edit_wholesale_product.htm")
            {
                edit_ = true;
            }
            else
            {
                edit_ = false;
            }

            if (webbrowserurl3 == "http://posting.aliexpress.com/wsproduct/ml/editMultiLanguageProduct.htm?productLocale=ru_RU" || webbrowserurl3 == "http://posting.aliexpress.com/wsproduct/ml/editMultiLanguageProduct.htm?productLocale=pt_BR")
            {
                editor = true;
            }
            else
            {
                editor = false;
            }

            var imgPath = ViewModelGlobal.ImageRoot + "images/blue.png";

            framedoc = webBrowser1.Document as mshtml.HTMLDocument;

            var head = framedoc.getElementsByTagName("head").Cast<HTMLHeadElement>().First();

            // This single element collects every piece below and is appended once at the end. All
            // injected code therefore runs together, in the order it was added.
            var evalTextForFunc = (IHTMLScriptElement)framedoc.createElement("script");

            string pathedit = @"Data/editor.js";
            string fileedit = "";


            // Each file is opened whether or not its flag is set, so all four files under Data
            // must exist or StreamReader throws FileNotFoundException.
            using (StreamReader sredit = new StreamReader(pathedit, Encoding.Default))
            {
                if (editor == true)
                {               
                fileedit = sredit.ReadToEnd();

                evalTextForFunc.text += fileedit;
                }

            }



            string path = @"Data/stmjs.js";
            string file = "";


            using (StreamReader sr = new StreamReader(path, Encoding.Default))
            {
                if (refash == true)
                {
                    file = sr.ReadToEnd();

                    evalTextForFunc.text += file;
                }

            }

            string pathalink = @"Data/alink.js";
            string filebalink = "";

            using (StreamReader sralink = new StreamReader(pathalink, Encoding.Default))
            {

                if (edit_ == false)
                {
                    filebalink = sralink.ReadToEnd();

                    evalTextForFunc.text += filebalink;
                }
            }

            string pathedit_ = @"Data/editprodute.js";
            string pathedit2 = "";

            using (StreamReader sredit2 = new StreamReader(pathedit_, Encoding.Default))
            {

                if (edit_ == true)
                {
                    pathedit2 = sredit2.ReadToEnd();

                    evalTextForFunc.text += pathedit2;
                }
            }

            if (webbrowserurl == "http://posting.aliexpress.com/wsproduct/post_wholesale_product.htm")
            {

                // The markup is placed inside a JavaScript string delimited by double quotes, so
                // it must use only single quotes; a double quote would end the literal. Each
                // button calls a host method through window.external.
                string scriptintro = "<img  class='ii' id='post' alt='http://www.translator.example/ 示例有限公司' src='" + imgPath + "' onclick='company()' style='height:20px;width:20px;'/><input type='button' value='翻译产品标题' style='width:100px;margin-top:-10px'  title='翻译产品标题' class='imp-sm-typec' onclick='window.external.wpffunction1();' />";

                string scriptintro2 = "<img  class='ii' alt='http://www.translator.example/ 示例有限公司' src='" + imgPath + "' onclick='company()' style='height:20px;width:20px;'/><input type='button' value='翻译产品关键词' style='width:100px;margin-top:-10px' title='翻译产品关键词' class='imp-sm-typec' onclick='window.external.wpffunction2();' />";

                string scriptslide = "<img  class='ii' alt='http://www.translator.example/ 示例有限公司' src='" + imgPath + "' onclick='company()' style='height:20px;width:20px;'/><input type='button' value='翻译产品详细描述' title='翻译产品详细描述' style='width:110px;margin-top:-10px' class='imp-sm-typec'  onclick='window.external.wpffunction3();' />";


                // add() inserts the three buttons only if no element with id 'post' exists yet.
                // The first inserted image carries that id, so calling add() again inserts
                // nothing.
                evalTextForFunc.text += "function add(){";

                evalTextForFunc.text = evalTextForFunc.text + " if(document.getElementById('post')==null){" + "document.getElementById('pt-title').insertAdjacentHTML(\"afterEnd\",\"" + scriptintro + "\");";
                evalTextForFunc.text = evalTextForFunc.text + " document.getElementById('pk-primary-keyword').insertAdjacentHTML(\"afterEnd\",\"" + scriptintro2 + "\");";

                evalTextForFunc.text = evalTextForFunc.text + " document.getElementById('editchange').insertAdjacentHTML(\"afterEnd\",\"" + scriptslide + "\");";

                // Closes both the if block and the function.
                evalTextForFunc.text += "}}";

            }

            if (webbrowserurl == "http://posting.aliexpress.com/wsproduct/edit_wholesale_product.htm")
            {

                string scriptintro = "<img  class='ii' id='post' alt='http://www.translator.example/ 示例有限公司' src='" + imgPath + "' onclick='company()' style='height:20px;width:20px;'/><input type='button' value='翻译产品标题' style='width:100px;margin-top:-10px'  title='翻译产品标题' class='imp-sm-typec' onclick='window.external.wpffunction1();' />";

                string scriptintro2 = "<img  class='ii' alt='http://www.translator.example/ 示例有限公司' src='" + imgPath + "' onclick='company()' style='height:20px;width:20px;'/><input type='button' value='翻译产品关键词' style='width:100px;margin-top:-10px' title='翻译产品关键词' class='imp-sm-typec' onclick='window.external.wpffunction2();' />";

                string scriptslide = "<img  class='ii' alt='http://www.translator.example/ 示例有限公司' src='" + imgPath + "' onclick='company()' style='height:20px;width:20px;'/><input type='button' value='翻译产品详细描述' title='翻译产品详细描述' style='width:110px;margin-top:-10px' class='imp-sm-typec'  onclick='window.external.wpffunction3();' />";


                // editadd() has no 'post' check, so each call inserts another set of buttons.
                evalTextForFunc.text += "function editadd(){";

                evalTextForFunc.text = evalTextForFunc.text + " document.getElementById('pt-title').insertAdjacentHTML(\"afterEnd\",\"" + scriptintro + "\");";
                evalTextForFunc.text = evalTextForFunc.text + " document.getElementById('pk-primary-keyword').insertAdjacentHTML(\"afterEnd\",\"" + scriptintro2 + "\");";

                evalTextForFunc.text = evalTextForFunc.text + " document.getElementById('editchange').insertAdjacentHTML(\"afterEnd\",\"" + scriptslide + "\");";

                evalTextForFunc.text += "}";
            }

            // zhannei, zhan and ptlang are defined with empty bodies, so calling them does
            // nothing.
            evalTextForFunc.text += "function zhannei(){";

            evalTextForFunc.text += "}";

            evalTextForFunc.text += "function zhan(){";

            evalTextForFunc.text += "}";

            // rulang gets a body only on the ru_RU edit page; on other pages it is emitted empty.
            evalTextForFunc.text += " function rulang(){ ";


            if (webbrowserurl3 == "http://posting.aliexpress.com/wsproduct/ml/editMultiLanguageProduct.htm?productLocale=ru_RU")
            {

                // The onclick attribute is left unquoted so that the 'ru' argument can keep its
                // single quotes. It must therefore contain no spaces. The button passes the page
                // variable selectoption and the target code to wpffunction7.
                string chatn = "<img  class='ii' id='img' alt='http://www.translator.example/ 示例有限公司' src='" + imgPath + "' onclick='company()' style='height:20px;width:20px;'/><select onchange='change(this.value)' style='margin-top:-10px;' id='t' name='test'><option value='en' selected='selected'>English</option><option value='zs'>中文</option></select><input type='button' value='翻译' id='button' style='width:100px;margin-top:-10px;margin-right:15px'  title='翻译' class='imp-sm-typec' onclick=window.external.wpffunction7(selectoption,'ru'); />";

                string chatnaerea = "<img  class='ii' alt='http://www.translator.example/ 示例有限公司' src='" + imgPath + "' onclick='company()' style='height:20px;width:20px;'/><select onchange='changearea(this.value)' style='margin-top:-10px;' id='area' name='test'><option value='en' selected='selected'>English</option><option value='zs'>中文</option></select><input type='button' value='翻译产品详细描述' title='翻译产品详细描述' style='width:110px;margin-top:-10px' class='imp-sm-typec'  onclick=window.external.wpffunction8(selectoptionarea,'ru');/>";


                // afterBegin puts the controls at the start of 'ru-tips'. selectoption starts as
                // the first option's value, which is 'en'.
                evalTextForFunc.text = evalTextForFunc.text + " document.getElementById('ru-tips').insertAdjacentHTML(\"afterBegin\",\"" + chatn + "\");selectoption=document.getElementById('t').options[0].value;";

                // Sets selectoptionarea from the description selector's first option and sets tgt
                // to 'ru' as page-level variables.
                evalTextForFunc.text = evalTextForFunc.text + " document.getElementById('editchange').insertAdjacentHTML(\"afterEnd\",\"" + chatnaerea + "\");selectoptionarea=document.getElementById('area').options[0].value;tgt='ru';";

            }
            evalTextForFunc.text += "}";

            evalTextForFunc.text += " function ptlang(){";

            evalTextForFunc.text += "}";


            // Appending the element runs its code and defines the functions in the page. Nothing
            // in this method calls add, editadd or rulang.
            head.appendChild((IHTMLDOMNode)evalTextForFunc);


        }
    }
}
