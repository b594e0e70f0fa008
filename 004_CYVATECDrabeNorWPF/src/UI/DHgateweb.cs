#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using mshtml;
using CYVATEC.DrabeNor.WPF.TransSBService;
using CYVATEC.DrabeNor.WPF.ViewModel;

#endregion

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    ///     DHgateweb.xaml 的交互逻辑
    /// </summary>
    public partial class DHgateweb : Window
    {
        public static HTMLDocument framedoc;
        /// <summary>
        /// The language codes are sent to the translation service exactly as they are written here.
        /// </summary>
        public static string srcLangCode = "zs";
        public static string tgtLangCode = "en";
        /// <summary>
        /// Set to true once the buttons and scripts have been injected into an edit page. It is
        /// reset when a different page loads or Go is pressed, so injection runs once per visit to
        /// the edit page and not on every LoadCompleted.
        /// </summary>
        public static bool refash = false;

        public static string productnamezs;
        public static string productdesczs;
        public static string baidu_editor_0zs;
        public static string keyword1zs;
        public static string keyword2zs;
        public static string keyword3zs;
        private WPFPublicFunc scriptingHost;

        public DHgateweb()
        {
            InitializeComponent();

            webBrowser1.Navigate("http://seller.dhgate.com/usr/loginsign.do");
            textBox1.Text = "http://seller.dhgate.com/usr/loginsign.do";

            // Stops script error dialogs from the seller pages from interrupting the user.
            urlTra.SuppressScriptErrors(webBrowser1, true);
            scriptingHost = new WPFPublicFunc(this);
            webBrowser1.ObjectForScripting = scriptingHost;
        }

        /// <summary>
        /// The host is compared without regard to case. Relative and null addresses count as
        /// off-site.
        /// </summary>
        private static bool IsSellerSite(Uri uri)
        {
            return uri != null && uri.IsAbsoluteUri &&
                   string.Equals(uri.Host, "seller.dhgate.com", StringComparison.OrdinalIgnoreCase);
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            if (webBrowser1.CanGoBack)
            {
                webBrowser1.GoBack();
                if (webBrowser1.Source != null) textBox1.Text = webBrowser1.Source.ToString();
            }
        }

        private void btnForward_Click(object sender, RoutedEventArgs e)
        {
            if (webBrowser1.CanGoForward)
            {
                webBrowser1.GoForward();
                if (webBrowser1.Source != null) textBox1.Text = webBrowser1.Source.ToString();
            }
        }

        private void btnHome_Click(object sender, RoutedEventArgs e)
        {
            webBrowser1.Navigate("http://seller.dhgate.com/");
            textBox1.Text = "http://seller.dhgate.com/";
        }

        private void btnGo_Click(object sender, RoutedEventArgs e)
        {
            string url = textBox1.Text.Trim();
            // An address that already contains a scheme anywhere in it is kept unchanged. Any
            // other input is treated as a host and given an http prefix.
            if (url.Contains("http://") || url.Contains("https://"))
            {
                url = textBox1.Text.Trim();
            }
            else
            {
                url = "http://" + url;
            }
            webBrowser1.Navigate(url);
            webBrowser1.Navigate(new Uri(url, UriKind.RelativeOrAbsolute));
            
            // Manual navigation clears the flag, so the edit page will be set up again if it is
            // reached this way.
            refash = false;
        }

        private void textBox1_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the address box acts the same as the Go button.
            if (e.Key == Key.Return)
            {
                btnGo_Click(sender, e);
            }
        }

        private void webBrowser1_Navigated(object sender, NavigationEventArgs e)
        {
            // The scripting host is exposed only while the frame shows a page on the seller host.
            // On any other host window.external has no object, so page script there cannot reach
            // WPFPublicFunc.
            webBrowser1.ObjectForScripting = IsSellerSite(e.Uri) ? scriptingHost : null;
            if (webBrowser1.Source != null) textBox1.Text = webBrowser1.Source.ToString();
        }


        private void Translate_Click(object sender, RoutedEventArgs e)
        {
            string weba = "";
            // Both this check and the one in LoadCompleted compare the first 37 characters of the
            // address with the listing edit page prefix, which is exactly 37 characters long.
            // Shorter addresses are left as an empty string, because Substring would throw on
            // them, and so they never match.
            if (webBrowser1.Source != null && (webBrowser1.Source.ToString().Length < 37) == false)
            {
                weba = webBrowser1.Source.ToString().Substring(0, 37);
            }
            else
            {
                weba = "";
            }
            if (weba == "http://seller.dhgate.com/syi/edit.do?")
            {
                // The six field values are read before any request is sent, so each request
                // carries the original Chinese text.
                framedoc = webBrowser1.Document as HTMLDocument;
                string text = framedoc.getElementById("productname").getAttribute("value");
                productnamezs = framedoc.getElementById("productname").getAttribute("value");
                string text2 = framedoc.getElementById("productdesc").getAttribute("value");
                productdesczs = framedoc.getElementById("productdesc").getAttribute("value");
                var ifr = (HTMLIFrame)framedoc.getElementById("baidu_editor_0");
                string text3 = ifr.contentWindow.document.body.innerHTML;
                baidu_editor_0zs = ifr.contentWindow.document.body.innerHTML;
                string text4 = framedoc.getElementById("keyword1").getAttribute("value");
                string text5 = framedoc.getElementById("keyword2").getAttribute("value");
                string text6 = framedoc.getElementById("keyword3").getAttribute("value");
                keyword1zs = framedoc.getElementById("keyword1").getAttribute("value");
                keyword2zs = framedoc.getElementById("keyword2").getAttribute("value");
                keyword3zs = framedoc.getElementById("keyword3").getAttribute("value");

                // getAttribute can return null for a missing value, and folding it to empty lets
                // the checks below skip that field.
                text = text ?? string.Empty;
                text2 = text2 ?? string.Empty;
                text3 = text3 ?? string.Empty;
                text4 = text4 ?? string.Empty;
                text5 = text5 ?? string.Empty;
                text6 = text6 ?? string.Empty;
                string path1 = @"Data/file2.js";
                string readStr1 = "";
                // The relative path is resolved against the process working directory, and the
                // file is decoded with the system ANSI code page, not UTF-8.
                using (var sr = new StreamReader(path1, System.Text.Encoding.Default))
                {
                    readStr1 = sr.ReadToEnd();
                }
                // Assumes the page has a head element, because First throws on an empty sequence.
                HTMLHeadElement head = framedoc.getElementsByTagName("head").Cast<HTMLHeadElement>().First();
                try
                {
                    // Empty fields are not sent, so their inputs keep whatever they already hold.
                    if (text != string.Empty)
                    {
                        // Each field gets its own client instance and its own completion handler.
                        // The handler closes the client after writing the field, so that client is
                        // not reused for another request.
                        var client = new TransSBServiceClient();
                        client.Open();
                        client.GetTranslateCompleted += delegate (object s, GetTranslateCompletedEventArgs a)
                        {
                            // Completed events of this async pattern are raised on the calling
                            // synchronization context, so the page DOM can be written here. Only
                            // the first string of the result list is used. When Error is set, the
                            // field is left unchanged.
                            if (a.Error == null)
                                if (a.Result != null)
                                {
                                    List<string> list1 = a.Result;
                                    framedoc.getElementById("productname").setAttribute("value", list1[0], 1);
                                }
                            client.Close();
                        };
                        client.GetTranslateAsync(text, srcLangCode, tgtLangCode, "dhw");
                    }
                    if (text2 != string.Empty)
                    {
                        var client = new TransSBServiceClient();
                        client.Open();
                        client.GetTranslateCompleted += delegate (object s, GetTranslateCompletedEventArgs a)
                        {
                            if (a.Error == null)
                                if (a.Result != null)
                                {
                                    List<string> list2 = a.Result;
                                    framedoc.getElementById("productdesc").setAttribute("value", list2[0], 1);
                    
                                }
                            client.Close();
                        };
                        client.GetTranslateAsync(text2, srcLangCode, tgtLangCode, "dhw");
                    }
                    if (text3.ToString() != string.Empty)
                    {
                        var client = new TransSBServiceClient();
                        client.Open();
                        
                        client.GetTranslateCompleted += delegate (object s, GetTranslateCompletedEventArgs a)
                        {
                            if (a.Error == null)
                                if (a.Result != null)
                                {
                                    List<string> list3 = a.Result;
                                    // The detailed description was read as innerHTML and is
                                    // written back as innerHTML, so the translation keeps its
                                    // markup in the editor body.
                                    ifr.contentWindow.document.body.innerHTML = list3[0];
                                    // file2.js is injected again and its "get" function is called
                                    // with the translated text. This hands the text to page script
                                    // along with the direct write to the editor body above.
                                    HTMLScriptElement script4 = (HTMLScriptElement)framedoc.createElement("script");
                                    script4.text = readStr1;
                                    head.appendChild(script4);
                                    object[] m = new object[1];
                                    m.SetValue(list3[0], 0);
                                    object oo = webBrowser1.InvokeScript("get",m);
                                }
                            client.Close();
                        };
                        client.GetTranslateAsync(text3, srcLangCode, tgtLangCode, "dhw");
                    }
                    if (text4 != string.Empty)
                    {
                        var client = new TransSBServiceClient();
                        client.Open();
                        client.GetTranslateCompleted += delegate (object s, GetTranslateCompletedEventArgs a)
                        {
                            if (a.Error == null)
                                if (a.Result != null)
                                {
                                    List<string> list4 = a.Result;
                                    framedoc.getElementById("keyword1").setAttribute("value", list4[0], 1);
                       
                                }
                            client.Close();
                        };
                        client.GetTranslateAsync(text4, srcLangCode, tgtLangCode, "dhw");
                    }
                    if (text5 != string.Empty)
                    {
                        var client = new TransSBServiceClient();
                        client.Open();
                        client.GetTranslateCompleted += delegate (object s, GetTranslateCompletedEventArgs a)
                        {
                            if (a.Error == null)
                                if (a.Result != null)
                                {
                                    List<string> list5 = a.Result;
                                    framedoc.getElementById("keyword2").setAttribute("value", list5[0], 1);
                      
                                }
                            client.Close();
                        };
                        client.GetTranslateAsync(text5, srcLangCode, tgtLangCode, "dhw");
                    }
                    if (text6 != string.Empty)
                    {
                        var client = new TransSBServiceClient();
                        client.Open();
                        client.GetTranslateCompleted += delegate (object s, GetTranslateCompletedEventArgs a)
                        {
                            if (a.Error == null)
                                if (a.Result != null)
                                {
                                    List<string> list6 = a.Result;
                                    framedoc.getElementById("keyword3").setAttribute("value", list6[0], 1); 
                                }
                            client.Close();
                        };
                        client.GetTranslateAsync(text6, srcLangCode, tgtLangCode, "dhw");
                    }
                    // This call runs right after the requests are started, before any of their
                    // results have come back.
                    object oo1 = webBrowser1.InvokeScript("quzhi", null);
                }
                catch (Exception ex)
                {
                    ViewModelGlobal.WriteLog("error - Translate_Click:" + ex.Message);
                    System.Diagnostics.Debug.Print(ex.Message + "\n" + ex.StackTrace);
                }
            }
            else
            {
                // Translation works only on the product edit page, and on other pages the button
                // only shows this notice.
                System.Windows.MessageBox.Show("进入敦煌网发布页面后才可翻译，亲！");
            }
        }

        private void webBrowser1_LoadCompleted(object sender, NavigationEventArgs e)
        {
            string weba = "";
            if ((webBrowser1.Source.ToString().Length < 37) == false)
            {
                weba = webBrowser1.Source.ToString().Substring(0, 37);
            }
            else
            {
                weba = "";
            }
            if (weba == "http://seller.dhgate.com/syi/edit.do?")
            {
                // LoadCompleted can fire again on the same edit page, and this guard stops a
                // second round of injected scripts.
                if (refash == false)
                {
                    refash = true;

                    string path = @"Data/file2.js";
                    string readStr = "";
                    using (var sr = new StreamReader(path, System.Text.Encoding.Default))
                    {
                        readStr = sr.ReadToEnd();
                    }
                    framedoc = webBrowser1.Document as HTMLDocument;//取出网页中的html文档


                    HTMLHeadElement head = framedoc.getElementsByTagName("head").Cast<HTMLHeadElement>().First();
                    HTMLScriptElement script = (HTMLScriptElement)framedoc.createElement("script");
                    // Adds a hidden input with id "span" after the keyword button as a marker that
                    // the page has already been set up. It depends on jQuery already being loaded
                    // by the page.
                    script.text = " $('#keywordbutton').after('<input type=\"text\" style=\"display:none;\" id=\"span\" value=\"nihao\"/>')";//增加判断本页面是否刷新的标志

                    head.appendChild(script);
                    string imgurl = ViewModelGlobal.ImageRoot + "images/blue.png";
                    string ii = "  <a href='javascript:void(0)' id='biaoti'><img  id='ii' alt=http://www.vendor-site.example/ Vendor国际有限公司 src=" + imgurl + " onclick='company();' style='height:20px;width:20px;'/></a><span class='tourBtn'><input type='button' value='翻译产品标题' onclick='window.external.wpffunction1();' title='翻译产品标题' /></span>";
                    HTMLScriptElement script2 = (HTMLScriptElement)framedoc.createElement("script");
                    script2.text = "var count=0;var count1=0;var count2=0;var count3=0; function add1(){ ";
                    // Each button group is added only when its anchor id is not yet in the page,
                    // because jQuery's val() returns null when nothing matches. This keeps add1
                    // from creating duplicates if it runs twice.
                    script2.text += "var a=null; var val=$(\"#span\").val(); if($('#biaoti').val()==null){$('#productname').after('<a href=\"javascript:void(0)\" id=\"biaoti\"><img  id=\"ii\" alt=http://www.vendor-site.example/ Vendor国际有限公司 src=" + imgurl + " onclick=\"company()\" style=\"height:20px;width:20px;\"/></a><span class=\"tourBtn\"><input type=\"button\" value=\"翻译产品标题\" onclick=\"window.external.wpffunction1();\" title=\"翻译产品标题\" /></span>');}";
                    script2.text += "if($('#guanjianci').val()==null){$('#keywordbutton').after('<a id=\"guanjianci\" href=\"javascript:void(0)\" ><img  id=\"ii2\" alt=\"http://www.vendor-site.example/ Vendor国际有限公司\" src=\"" + imgurl + "\" onclick=\"company2()\" style=\"height:20px;width:20px;\"/></a>";
                    script2.text += "<span class=\"tourBtn\"><input type=\"button\" value=\"翻译产品关键词\" title=\"翻译产品关键词\" onclick=\"window.external.wpffunction2();\" /></span>')";
                    script2.text += "}";
                    script2.text += "if($('#jianduan').val()==null){$('#productdesc').after('<a id=\"jianduan\" href=\"javascript:void(0)\" ><img  id=\"ii3\" alt=\"http://www.vendor-site.example/ Vendor国际有限公司\" src=\"" + imgurl + "\" onclick=\"company3()\" style=\"height:20px;width:20px;\"/></a>";
                    script2.text += "<span class=\"tourBtn\"><input type=\"button\" value=\"翻译产品简短描述\" title=\"翻译产品简短描述\" onclick=\"window.external.wpffunction3();\" /></span>')";
                    script2.text += "}";
                    script2.text += "if($('#xiangxi').val()==null){$('#tpath').after('<a id=\"xiangxi\" href=\"javascript:void(0)\" ><img  id=\"ii4\" alt=\"http://www.vendor-site.example/ Vendor国际有限公司\" src=\"" + imgurl + "\" onclick=\"company4()\" style=\"height:20px;width:20px;\"/></a>";
                    script2.text += "<span class=\"tourBtn\"><input type=\"button\" value=\"翻译产品详细描述\" title=\"翻译产品详细描述\" onclick=\"window.external.wpffunction4();\"/></span>')";
                    script2.text += "}}";
                    script2.text += " function company() ";
                    script2.text += " { ";
                    // The counters make sure the click handler is attached to the icon only on the
                    // first call, so one click opens one window rather than one per earlier call.
                    script2.text += "  if(count==0){$(\"#ii\").click(function () {";
                    script2.text += "  var URL = \"http://www.vendor-site.example/\";";
                    script2.text += "  var objNewWin;";
                    script2.text += "   objNewWin = window.open(URL, \"\", \"\");";
                    script2.text += "   }); ";
                    script2.text += "  count++; } } ";
                    script2.text += " function company2() ";
                    script2.text += " { ";
                    script2.text += "  if(count1==0){ $(\"#ii2\").click(function () {";
                    script2.text += "  var URL = \"http://www.vendor-site.example/\";";
                    script2.text += "  var objNewWin;";
                    script2.text += "   objNewWin = window.open(URL, \"\", \"\");";
                    script2.text += "   }); ";
                    script2.text += "  count1++; } } ";
                    script2.text += " function company3() ";
                    script2.text += " { ";
                    script2.text += "  if(count2==0){ $(\"#ii3\").click(function () {";
                    script2.text += "  var URL = \"http://www.vendor-site.example/\";";
                    script2.text += "  var objNewWin;";
                    script2.text += "   objNewWin = window.open(URL, \"\", \"\");";
                    script2.text += "   }); ";
                    script2.text += "  count2++; } } ";
                    script2.text += " function company4() ";
                    script2.text += " { ";
                    script2.text += "   if(count3==0){$(\"#ii4\").click(function () {";
                    script2.text += "  var URL = \"http://www.vendor-site.example/\";";
                    script2.text += "  var objNewWin;";
                    script2.text += "   objNewWin = window.open(URL, \"\", \"\");";
                    script2.text += "   }); ";
                    script2.text += "  count3++; } } ";
                    // The contents of file2.js are appended to the same script block, so its
                    // functions are defined together with add1 and the company functions.
                    script2.text += readStr;
                    head.appendChild(script2);
                    // add1 has to be called after script2 is in the head, otherwise the function
                    // is not yet defined in the page.
                    object oo1 = webBrowser1.InvokeScript("add1", null);

                }
            }
            else
            {
                // Leaving the edit page clears the flag, so coming back to it injects the buttons
                // again.
                refash = false;
            }
        }
    }
}
