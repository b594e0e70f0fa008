/*
 * Hosts a web browser on a product posting page and adds machine translation of its Chinese fields
 * into the matching English fields. When the posting page finishes loading,
 * webBrowser1_LoadCompleted injects scripts into the page. These hide some areas, add translate
 * links and a floating toolbar, and define page functions that either call back into C# through
 * window.external or call a translation endpoint with jQuery. Translate_Click reads the page
 * fields into static fields through yemian, sends each non-empty one to a TransSBService client
 * asynchronously, and writes each result into its English input. The static fields and framedoc
 * are shared between the instance and the static GetValues, so yemian must run before GetValues is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using CYVATEC.DrabeNor.WPF.TransSBService;
using System.Diagnostics;

namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// Interaction logic for sesamepublish.xaml
    /// </summary>
    public partial class sesamepublish : Window
    {
        /// <summary>
        /// Translate_Click replaces this with a fresh client for each field. Each completion
        /// handler closes its own client through the sender, so the field holds only the most
        /// recently created one.
        /// </summary>
        TransSBService.TransSBServiceClient client = new TransSBServiceClient();
        /// <summary>
        /// These language codes go to GetTranslateAsync and are also spliced as literals into the
        /// injected scripts, so changing them affects both the C# path and the in-page translation
        /// calls.
        /// </summary>
        static string srcLangCode = "zs";
        static string tgtLangCode = "en";
        public static PrFormResult re = new PrFormResult();
        /// <summary>
        /// yemian fills these page values. They are static so the static GetValues can read them
        /// without an instance.
        /// </summary>
        static string product;
        static string productEn;
        static string introduction;
        static string introductionEn;
        /// <summary>
        /// Typed object because it holds what InvokeScript returns, which is compared with DBNull
        /// rather than null.
        /// </summary>
        public static object description;
        /// <summary>
        /// Reassigned on every posting-page load and every translate click, so the completion
        /// handlers and GetValues work on whichever document was captured last.
        /// </summary>
        public static mshtml.HTMLDocument framedoc;//定义为全局变量
        public static object descriptionEn;
        static string tag1;
        static string tag2;
        static string tag3;
        static string tag4;
        static string tagEn1;
        static string tagEn2;
        static string tagEn3;
        static string tagEn4;
        public sesamepublish()
        {
            InitializeComponent();
            // The window opens on the login page and mirrors that address into the address box.
            webBrowser1.Navigate("http://work.yiwugou.com/login.htm");
            textBox1.Text = "http://work.yiwugou.com/login.htm";

            urlTra.SuppressScriptErrors(webBrowser1, true);
            //将自己的实例作为脚本对象，这样js才能访问到C#代码

            webBrowser1.ObjectForScripting = new WPFPublicFunc(this);
        }
        /// <summary>
        /// 获取提交页面上的控件的值
        /// </summary>
        private void yemian()
        {
            // The page must already be loaded: First throws when the document has no head element.
            framedoc = webBrowser1.Document as mshtml.HTMLDocument;
            //////添加GetValues函数
            var head1 = framedoc.getElementsByTagName("head").Cast<mshtml.HTMLHeadElement>().First();   // 获取 Head 节点        
            //此script主要添加功能为向页面提交内容，c#不能获取到值，只有前台js代码执行一次，c#能获取到js传来的值后，函数再次执行c#代           
            var script1 = (mshtml.IHTMLScriptElement)framedoc.createElement("script");
            // GetValues returns the Chinese rich editor's HTML and SetValues writes into the
            // English editor, so the page must already define editor and eneditor. Each call
            // appends another script element with the same two functions.
            script1.text = "function GetValues() { return editor.html(); } function SetValues(v){eneditor.html(v);}";
            head1.appendChild((mshtml.IHTMLDOMNode)script1);
            // The detailed description comes from the Chinese editor through the injected
            // function, while every other field below comes from an input's value attribute.
            description = webBrowser1.InvokeScript("GetValues", (object[])null);

            // The English description is read from the enintroduction input rather than from the
            // English editor.
            descriptionEn = framedoc.getElementById("enintroduction").getAttribute("value", 0);
            product = framedoc.getElementById("goodsname").getAttribute("value", 0);
            productEn = framedoc.getElementById("engoodsname").getAttribute("value", 0);
            introduction = framedoc.getElementById("brief").getAttribute("value", 0);
            introductionEn = framedoc.getElementById("enbrief").getAttribute("value", 0);
            tag1 = framedoc.getElementById("tag1").getAttribute("value", 0);
            tag2 = framedoc.getElementById("tag2").getAttribute("value", 0);
            tag3 = framedoc.getElementById("tag3").getAttribute("value", 0);
            tag4 = framedoc.getElementById("tag4").getAttribute("value", 0);
            tagEn1 = framedoc.getElementById("entag1").getAttribute("value", 0);
            tagEn2 = framedoc.getElementById("entag2").getAttribute("value", 0);
            tagEn3 = framedoc.getElementById("entag3").getAttribute("value", 0);
            tagEn4 = framedoc.getElementById("entag4").getAttribute("value", 0);
            // Null values become empty strings, so the string.Empty checks in Translate_Click skip
            // those fields and GetValues returns no null for them.
            product = product == null ? string.Empty : product;
            productEn = productEn == null ? string.Empty : productEn;
            introduction = introduction == null ? string.Empty : introduction;
            introductionEn = introductionEn == null ? string.Empty : introductionEn;
            // The two description values are objects from script or attribute calls, so they are
            // tested against DBNull rather than null.
            description = description == DBNull.Value ? string.Empty : description;
            descriptionEn = descriptionEn == DBNull.Value ? string.Empty : descriptionEn;
            tag1 = tag1 == null ? string.Empty : tag1;
            tag2 = tag2 == null ? string.Empty : tag2;
            tag3 = tag3 == null ? string.Empty : tag3;
            tag4 = tag4 == null ? string.Empty : tag4;
            tagEn1 = tagEn1 == null ? string.Empty : tagEn1;
            tagEn2 = tagEn2 == null ? string.Empty : tagEn2;
            tagEn3 = tagEn3 == null ? string.Empty : tagEn3;
            tagEn4 = tagEn4 == null ? string.Empty : tagEn4;
        }

        #region 浏览器事件
        /// <summary>
        /// 按钮-返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            if (webBrowser1.CanGoBack)
            {
                // GoBack starts navigation without waiting for it, so the address read here can
                // still be the old one until webBrowser1_Navigated updates the box.
                webBrowser1.GoBack();
                if (webBrowser1.Source != null) //显示网址
                    textBox1.Text = webBrowser1.Source.ToString();
            }
        }

        /// <summary>
        /// 按钮-前进
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnForward_Click(object sender, RoutedEventArgs e)
        {
            if (webBrowser1.CanGoForward)
            {
                webBrowser1.GoForward();
                if (webBrowser1.Source != null) //显示网址
                    textBox1.Text = webBrowser1.Source.ToString();
            }
        }

        /// <summary>
        /// 按钮-主页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHome_Click(object sender, RoutedEventArgs e)
        {
            // Home goes to the site root, not to the login page the constructor opens.
            webBrowser1.Navigate("http://work.yiwugou.com/");
            textBox1.Text = "http://work.yiwugou.com/";
        }

        /// <summary>
        /// 按钮-跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGo_Click(object sender, RoutedEventArgs e)
        {
            string url = textBox1.Text.Trim();
            if (url.Contains("http://"))
            {
                url = textBox1.Text.Trim();
            }
            else
            {
                url = "http://" + url;
            }
            webBrowser1.Navigate(url);
            webBrowser1.Navigate(new Uri(url, UriKind.RelativeOrAbsolute));
        }

        /// <summary>
        /// 文本框-回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Return is routed to the Go handler, passing the KeyEventArgs as the
                // RoutedEventArgs it derives from.
                btnGo_Click(sender, e);
            }
        }

        /// <summary>
        /// 显示当前页面网址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void webBrowser1_Navigated(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {
            // Keeps the address box in sync after any navigation, including link clicks inside the
            // page.
            if (webBrowser1.Source != null) //显示网址
                textBox1.Text = webBrowser1.Source.ToString();
        }
        #endregion

        /// <summary>
        /// 通过地址栏判断，然后将翻译结果显示到相应页面控件的值上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Translate_Click(object sender, RoutedEventArgs e)
        {
            string str = "";
            // 51 is the length of the posting-page address compared below. Taking the first 51
            // characters matches that page even when a query string follows; shorter addresses
            // yield an empty string and fall through to the message box.
            if (webBrowser1.Source.ToString().Length >= 51)
            {
                str = webBrowser1.Source.ToString().Substring(0, 51);
            }
            else
            {
                str = "";
            }
            //地址栏地址
            if (str == "http://work.yiwugou.com/product/product_post_en.htm")
            {
                framedoc = webBrowser1.Document as mshtml.HTMLDocument;
                // Fills all the static fields from the current page before any request is sent;
                // every branch below tests and sends these captured values.
                yemian();
                try
                {
                    //翻译商品名称
                    if (product != string.Empty)
                    {
                        client = new TransSBServiceClient();
                        client.Open();
                        client.GetTranslateCompleted += (s, a) =>
                        {
                            // Only the first element of the result list is used. On an error or a
                            // null result the inputs stay unchanged, but the client is still
                            // closed.
                            if (a.Error == null && a.Result != null)
                            {
                                List<string> str1 = a.Result;
                                //Result:英文
                                framedoc.getElementById("engoodsname").setAttribute("value", str1[0], 1);
                                //文本框值1
                                framedoc.getElementById("goodsname").setAttribute("value", product, 1);
                            }
                            ((TransSBServiceClient)s).Close();
                        };
                        // Returns at once; the handler above runs when the response arrives, which
                        // may be after this method has returned.
                        client.GetTranslateAsync(product, srcLangCode, tgtLangCode, "ywg");
                    }
                    //翻译商品简介
                    if (introduction != string.Empty)
                    {
                        // Brief follows the same pattern: brief is sent and the result goes into
                        // enbrief.
                        client = new TransSBServiceClient();
                        client.Open();
                        client.GetTranslateCompleted += (s, a) =>
                        {
                            if (a.Error == null && a.Result != null)
                            {
                                List<string> str1 = a.Result;
                                //Result:英文
                                framedoc.getElementById("enbrief").setAttribute("value", str1[0], 1);
                                //文本框值
                                framedoc.getElementById("brief").setAttribute("value", introduction, 1);
                            }
                            ((TransSBServiceClient)s).Close();
                        };
                        client.GetTranslateAsync(introduction, srcLangCode, tgtLangCode, "ywg");
                    }

                    //翻译详细描述
                    if (description.ToString() != string.Empty)
                    {
                        client = new TransSBServiceClient();
                        client.Open();
                        client.GetTranslateCompleted += (s, a) =>
                        {
                            if (a.Error == null && a.Result != null)
                            {
                                List<string> str1 = a.Result;
                                //Result:英文                                                          
                                descriptionEn = webBrowser1.InvokeScript("SetValues", new object[] { str1[0] });
                                //文本框值
                                framedoc.getElementById("introduction").setAttribute("value", description.ToString(), 1);
                            }
                            ((TransSBServiceClient)s).Close();
                        };
                        client.GetTranslateAsync(description.ToString(), srcLangCode, tgtLangCode, "ywg");
                    }
                    //标签1
                    if (tag1 != string.Empty)
                    {
                        // Each tag N from 1 to 4 repeats the pattern, writing its result into the
                        // input entagN.
                        client = new TransSBServiceClient();
                        client.Open();
                        client.GetTranslateCompleted += (s, a) =>
                        {
                            if (a.Error == null && a.Result != null)
                            {
                                List<string> str1 = a.Result;
                                //Result:英文
                                framedoc.getElementById("entag1").setAttribute("value", str1[0], 1);
                                //文本框值
                                framedoc.getElementById("tag1").setAttribute("value", tag1, 1);
                            }
                            ((TransSBServiceClient)s).Close();
                        };
                        client.GetTranslateAsync(tag1, srcLangCode, tgtLangCode, "ywg");
                    }
                    if (tag2 != string.Empty)
                    {
                        client = new TransSBServiceClient();
                        client.Open();
                        client.GetTranslateCompleted += (s, a) =>
                        {
                            if (a.Error == null && a.Result != null)
                            {
                                List<string> str1 = a.Result;
                                //Result:英文
                                framedoc.getElementById("entag2").setAttribute("value", str1[0], 1);
                                //文本框值
                                framedoc.getElementById("tag2").setAttribute("value", tag2, 1);
                            }
                            ((TransSBServiceClient)s).Close();
                        };
                        client.GetTranslateAsync(tag2, srcLangCode, tgtLangCode, "ywg");
                    }
                    if (tag3 != string.Empty)
                    {
                        client = new TransSBServiceClient();
                        client.Open();
                        client.GetTranslateCompleted += (s, a) =>
                        {
                            if (a.Error == null && a.Result != null)
                            {
                                List<string> str1 = a.Result;
                                //Result:英文
                                framedoc.getElementById("entag3").setAttribute("value", str1[0], 1);
                                //文本框值
                                framedoc.getElementById("tag3").setAttribute("value", tag3, 1);
                            }
                            ((TransSBServiceClient)s).Close();
                        };
                        client.GetTranslateAsync(tag3, srcLangCode, tgtLangCode, "ywg");
                    }
                    if (tag4 != string.Empty)
                    {
                        client = new TransSBServiceClient();
                        client.Open();
                        client.GetTranslateCompleted += (s, a) =>
                        {
                            if (a.Error == null && a.Result != null)
                            {
                                List<string> str1 = a.Result;
                                //Result:英文
                                framedoc.getElementById("entag4").setAttribute("value", str1[0], 1);
                                //文本框值
                                framedoc.getElementById("tag4").setAttribute("value", tag4, 1);
                            }
                            ((TransSBServiceClient)s).Close();
                        };
                        client.GetTranslateAsync(tag4, srcLangCode, tgtLangCode, "ywg");
                    }
                    //以上各文本框涉及到对象设置，需要取得framedoc值，故不能脱离被接口调用的函数
                    //在页面加载一个获取数据的Javascript获取数据函数结果              
                    //在Translate按钮点击执行函数，然后页面调用脚本函数获取数据

                    var head = framedoc.getElementsByTagName("head").Cast<mshtml.HTMLHeadElement>().First();   // 获取 Head 节点     


                    // Defines GetValue, which the call below runs once to bind a click handler on
                    // productButton that calls wpffunction on the script object. Every click of
                    // Translate appends and runs it again, adding another binding.
                    var script = (mshtml.IHTMLScriptElement)framedoc.createElement("script");
                    script.text = "function GetValue() { \n$('#productButton').click(function(){\nwindow.external.wpffunction();\n});\n}";
                    head.appendChild((mshtml.IHTMLDOMNode)script);
                    // The return value is not used; the call is made only for the binding it sets
                    // up.
                    object vary = webBrowser1.InvokeScript("GetValue", (object[])null);

                }
                catch (Exception ee)
                {
                    // Exceptions from the synchronous part, such as DOM lookups and opening
                    // clients, only go to debug output and the user sees nothing.
                    Debug.Print(ee.Message + "\n" + ee.StackTrace);
                }
            }
            else
            {
                // Shown whenever the current address does not begin with the posting-page address.
                MessageBox.Show("进入敦煌网发布页面后才可翻译，亲！");
            }
        }
        /// <summary>
        /// 给商品发布页面添加功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void webBrowser1_LoadCompleted(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {
            //获取地址栏源地址
            String url = "";
            if (textBox1.Text.Length > 52)
            {
                url = textBox1.Text.Substring(0, 51);
            }
            else
            {
                url = "";
            }
            //判断是否是商品发布页面
            if (webBrowser1.Source.ToString() == "http://work.yiwugou.com/product/product_post_en.htm")
            {
                // Both endpoints are embedded into injected scripts: GetTranslateLong uses the
                // first for chunked long text, and Commom uses the second for short fields. The
                // "=?" callback parameter makes jQuery send them as JSONP requests.
                string transLongUrl = "http://ywg.transvendor.example/WCF/TransAjaxService.svc/GetTranslateLong?jsoncallback=?";
                string transUrl = "http://ywg.transvendor.example/WCF/TransAjaxService.svc/GetTranslate?jsoncallback=?";
                framedoc = webBrowser1.Document as mshtml.HTMLDocument;
                #region 隐藏控件翻译结果区域
                //用于控制翻译结果区域隐藏
                var head = framedoc.getElementsByTagName("head").Cast<mshtml.HTMLHeadElement>().First();   // 获取 Head 节点                    
                // Each of these scripts runs when it is appended to head, hiding one area by id.
                var script1 = (mshtml.IHTMLScriptElement)framedoc.createElement("script");
                script1.text = "document.getElementById('transtitle').style.display = 'none'";
                var script2 = (mshtml.IHTMLScriptElement)framedoc.createElement("script");
                script2.text = "document.getElementById('transtag').style.display = 'none'";
                var script3 = (mshtml.IHTMLScriptElement)framedoc.createElement("script");
                script3.text = "document.getElementById('transbrief').style.display = 'none'";
                var script4 = (mshtml.IHTMLScriptElement)framedoc.createElement("script");
                script4.text = "document.getElementById('transintroduction').style.display = 'none'";
                head.appendChild((mshtml.IHTMLDOMNode)script1);
                head.appendChild((mshtml.IHTMLDOMNode)script2);
                head.appendChild((mshtml.IHTMLDOMNode)script3);
                head.appendChild((mshtml.IHTMLDOMNode)script4);
                var scrip5 = (mshtml.IHTMLScriptElement)framedoc.createElement("script");// 然后创建一个script标签
                // Inserts a hidden text input with id span right after the goods name input.
                scrip5.text = " $('#goodsname').after('<input type=\"text\" style=\"display:none;\" id=\"span\" value=\"nihao\"/>')";
                head.appendChild((mshtml.IHTMLDOMNode)scrip5);
                #endregion
                #region 隐藏翻译图标功能

                #region 用于文本框翻译按钮上添加翻译标识
                // scrip6 builds up focvalue and the functions Get, company, suspend, Commom and
                // product. Get holds the blur handlers, translate links and toolbar, and it only
                // runs when invoked after the script is appended.
                var scrip6 = (mshtml.IHTMLScriptElement)framedoc.createElement("script");// 然后创建一个script标签
                string imgaddr = ViewModel.ViewModelGlobal.ImageRoot + "images/blue.png";
                // Used as the title text of the publish link and applied again by suspend.
                string buttonclass = "同意服务条款，我要发布";
                string a_product = "position:relative;color:#666;display:block;width:110px;height:27px;line-height:27px;border:1px solid #e3e3e3;background-color:#fff";
                string div_plane = "z-index:300;position:fixed;bottom:20%;left:50%;margin-left:504px;width:110px ;font-size:12px; font-family:Arial;";
                string spanimgstyle = "vertical-align:middle;border:none";
                string spanstyle = "position:absolute;top:0;left:0;width:30px;height:24px";
                // Each toolbar item takes its background image from the same image root as the
                // icons.
                string li = "position:relative;width:110px;height:34px;background:url(" + ViewModel.ViewModelGlobal.ImageRoot + "images/fudong.png) repeat-y";


                // focvalue holds the last blurred field's value plus a one-digit field marker: 1
                // for name, 2 for brief, 3 to 6 for tag1 to tag4. Example: leaving goodsname with
                // the value 杯子 sets focvalue to 杯子1.
                scrip6.text = "var focvalue; ";
                scrip6.text += "  function Get() { ";

                scrip6.text += " $(\"#goodsname\").blur(function(){focvalue=$(\"#goodsname\").val()+\"1\"; }); $(\"#brief\").blur(function(){focvalue=$(\"#brief\").val()+\"2\"; }); ";
                scrip6.text += "   $(\"#tag1\").blur(function(){focvalue=$(\"#tag1\").val()+\"3\"; }); ";
                scrip6.text += "  $(\"#tag2\").blur(function(){focvalue=$(\"#tag2\").val()+\"4\"; });$(\"#tag3\").blur(function(){focvalue=$(\"#tag3\").val()+\"5\"; });$(\"#tag4\").blur(function(){focvalue=$(\"#tag4\").val()+\"6\"; });  ";
                // These links call methods on the scripting object set in the constructor. Each
                // after call inserts directly after the input, so of two calls on the same input
                // the later one ends up first.
                scrip6.text += "$('#engoodsname').after('<a href=\"javascript:void(0)\"  style=\"color:#fff;\"   title=\"自动翻译商品标签\" class=\"btn-pro-en\" onclick=\"window.external.wpffunction1();\">自动翻译商品名称</a>');";
                scrip6.text += "$('#engoodsname').after('<a href=\"javascript:void(0)\" ><img  id=\"ii\" alt=\"http://www.transvendor.example/ 示例翻译国际有限公司\" src=\"" + imgaddr + "\" onclick=\"company()\" style=\"height:20px;width:20px;\"/></a>');";

                scrip6.text += "$('#entag4').after('<a href=\"javascript:void(0)\"  style=\"color:#fff;\" title=\"自动翻译商品标签\" class=\"btn-pro-en\" onclick=\"window.external.wpffunction2();\">自动翻译商品标签</a>');";
                scrip6.text += "$('#entag4').after('<a href=\"javascript:void(0)\"  ><img  id=\"ii1\" alt=\"http://www.transvendor.example/ 示例翻译国际有限公司\" src=\"" + imgaddr + "\" onclick=\"company()\" style=\"height:20px;width:20px;\"/></a>');";
                scrip6.text += "$('#enbrief').after('<a href=\"javascript:void(0)\"  title=\"自动翻译商品简介\" style=\"color:#fff;\" class=\"btn-pro-en\" onclick=\"window.external.wpffunction3();\">自动翻译商品简介</a>');";
                scrip6.text += "$('#enbrief').after('<a href=\"javascript:void(0)\" ><img  id=\"ii2\" alt=\"http://www.transvendor.example/ 示例翻译国际有限公司\" src=\"" + imgaddr + "\" onclick=\"company()\" style=\"height:20px;width:20px;\"/></a>');";
                // The detailed-description link calls detail in the page instead of C#. The empty
                // link beside it passes both editors' HTML to newtranslate.
                scrip6.text += "$('#enintroduction').after('<a  href=\"javascript:void(0)\"  title=\"自动翻译详描述\"  style=\"color:#fff;\" class=\"btn-pro-en\" onclick=\"detail();\">自动翻译详细描述</a><a  href=\"javascript:void(0)\"   title=\"查看详细描述\" onclick=\"window.external.newtranslate(editor.html(), eneditor.html());\"></a>'); ";
                scrip6.text += "$('#enintroduction').after('<a href=\"javascript:void(0)\" ><img  id=\"ii3\" alt=\"http://www.transvendor.example/ 示例翻译国际有限公司\" onclick=\"company()\" src=\"" + imgaddr + "\" style=\"height:20px;width:20px;\"/></a>');";
                // The single-quoted HTML argument to before opens here and closes only after the
                // toolbar markup, so every string added in between must avoid unescaped single
                // quotes.
                scrip6.text += "$('#frame').before('<a id=\"idTop\"></a>";

                #region 浮动工具栏
                // The toolbar is fixed-positioned; each item's onclick calls the same functions as
                // the inline links, and its anchor jumps to the related field.
                scrip6.text += " <div id=\"plane\" style=\"" + div_plane + "\">";
                scrip6.text += " <ul class=\"plane-bd\" style=\"position:relative;z-index:2;list-style:none\">";

                scrip6.text += " <li style=\"" + li + "\" onclick=\"window.external.wpffunction1();url();\"><a href=\"#goodsname\" target=\"_self\"  style=\"" + a_product + "\" title=\"自动翻译商品名称\" >";
                scrip6.text += " <ins style=\"" + spanstyle + "\">";
                scrip6.text += " <img src=\"" + imgaddr + "\" style=\"" + spanimgstyle + "\" /></ins> <span style=\"margin-left:30px\"  >翻译商品名称</span>";
                scrip6.text += " </a></li>";

                scrip6.text += " <li style=\"" + li + "\" onclick=\"window.external.wpffunction2();\"><a href=\"#tag4\" target=\"_self\"  style=\"" + a_product + "\" title=\"自动翻译商品标签\" >";
                scrip6.text += " <ins style=\"" + spanstyle + "\">";
                scrip6.text += " <img src=\"" + imgaddr + "\" style=\"" + spanimgstyle + "\" /></ins> <span style=\"margin-left:30px\"  >翻译商品标签</span>";
                scrip6.text += " </a></li>";

                scrip6.text += " <li style=\"" + li + "\" onclick=\"window.external.wpffunction3();\"><a href=\"#brief\" target=\"_self\"  style=\"" + a_product + "\" title=\"自动翻译商品简介\" >";
                scrip6.text += " <ins style=\"" + spanstyle + "\">";
                scrip6.text += " <img src=\"" + imgaddr + "\" style=\"" + spanimgstyle + "\" /></ins> <span style=\"margin-left:30px\"  >翻译商品简介</span>";
                scrip6.text += " </a></li>";

                scrip6.text += " <li style=\"" + li + "\" onclick=\"detail();\"><a href=\"#introduction\" target=\"_self\"  style=\"" + a_product + "\" title=\"自动翻译详细描述\" >";
                scrip6.text += " <ins style=\"" + spanstyle + "\">";
                scrip6.text += " <img src=\"" + imgaddr + "\" style=\"" + spanimgstyle + "\" /></ins> <span style=\"margin-left:30px\"  >翻译详细描述</span>";
                scrip6.text += " </a></li>";

                // Translate all calls the three C# functions and then detail, in that order.
                scrip6.text += " <li style=\"" + li + "\" onclick=\"window.external.wpffunction1();window.external.wpffunction2();window.external.wpffunction3();detail();\" ><a href=\"javascript:void(0)\" target=\"_self\"  style=\"" + a_product + "\"  title=\"翻译全部信息\">";
                scrip6.text += " <ins style=\"" + spanstyle + "\">";
                scrip6.text += " <img src=\"" + imgaddr + "\" style=\"" + spanimgstyle + "\" /></ins> <span style=\"margin-left:30px;\" >翻译全部内容</span>";
                scrip6.text += " </a></li>";

                // Publish first calls product, which sends all fields to C#, and then
                // productSubmit, which is defined by the page.
                scrip6.text += " <li   style=\"" + li + "\" onclick=\"product(); productSubmit(); \"><a id=\"agr\" title=\"" + buttonclass + "\" href=\"javascript:void(0)\"   target=\"_self\" style=\"" + a_product + "\"  ><ins style=\"" + spanstyle + "\">";
                scrip6.text += " <img src=\"" + imgaddr + "\" style=\"" + spanimgstyle + "\" /></ins> <span style=\"margin-left:30px\"  >  &nbsp;&nbsp;&nbsp;同意发布</span>";
                scrip6.text += " </a></li>";

                scrip6.text += " </ul>";
                scrip6.text += " <div class=\"plane-ft\">";
                scrip6.text += "  <a  target=\"_self\" href=\"#idTop\" title=\"回顶部\" style=\"display:block;width:110px;height:27px;line-height:27px;border:1px solid #e3e3e3;background-color:#fff;text-align:center;color:#666666\">";
                scrip6.text += "  回顶部</a>";
                scrip6.text += " </div></div>";
                #endregion
                // Closes both the HTML string and the Get function.
                scrip6.text += "  '); }";

                #region 点击隐藏
                // Each counter lets company bind the window-opening click handler on its icon only
                // once, however often company runs.
                scrip6.text += " var count=0;var count1=0;var count2=0;var count3=0;function company() ";
                scrip6.text += " { ";
                scrip6.text += "   if(count==0){ $(\"#ii\").click(function () {";

                scrip6.text += "  var URL = \"http://www.transvendor.example/\";";
                scrip6.text += "  var objNewWin;";
                scrip6.text += "   objNewWin = window.open(URL, \"\", \"\");";
                scrip6.text += "  objNewWin.focus();";
                scrip6.text += "   });count++; } ";
                scrip6.text += "  if(count1==0){ $(\"#ii1\").click(function () {";
                scrip6.text += "  var URL = \"http://www.transvendor.example/\";";
                scrip6.text += "  var objNewWin;";
                scrip6.text += "   objNewWin = window.open(URL, \"\", \"\");";
                scrip6.text += "  objNewWin.focus();";
                scrip6.text += "   });count1++; } ";
                scrip6.text += " if(count2==0){  $(\"#ii2\").click(function () {";
                scrip6.text += "  var URL = \"http://www.transvendor.example/\";";
                scrip6.text += "  var objNewWin;";
                scrip6.text += "   objNewWin = window.open(URL, \"\", \"\");";
                scrip6.text += "  objNewWin.focus();";
                scrip6.text += "   }); count2++; }";
                scrip6.text += " if(count3==0){  $(\"#ii3\").click(function () {";
                scrip6.text += "  var URL = \"http://www.transvendor.example/\";";
                scrip6.text += "  var objNewWin;";
                scrip6.text += "   objNewWin = window.open(URL, \"\", \"\");";
                scrip6.text += "  objNewWin.focus();";
                scrip6.text += "   });count3++; } ";
                scrip6.text += " } ";
                #endregion
                #region 模拟悬浮
                // suspend applies buttonclass again as the title of the agr link inside the
                // element with id productid.
                scrip6.text += " function suspend() ";
                scrip6.text += " { ";
                scrip6.text += " $(\"#productid\").each(function () {";
                scrip6.text += "   var htmc = $(this).find(\"#agr\").text();  ";
                scrip6.text += "  $(this).find(\"#agr\").attr(\"title\", \"" + buttonclass + "\");  ";
                scrip6.text += " });";
                scrip6.text += " }";
                #endregion
                #endregion
                #endregion
                #region 翻译程序
                // Commom translates the field named by focvalue. It sends focvalue, marker
                // included, in a blocking request and routes the result by comparing each field's
                // current value plus its marker with focvalue. Example: focvalue 杯子1 equals
                // goodsname plus "1", so engoodsname receives the result.
                scrip6.text += "function Commom() {  ";
                scrip6.text += " var _cn_title = focvalue;";
                scrip6.text += "if(editor.html()!=focvalue){";
                scrip6.text += "if (_cn_title != null){";
                scrip6.text += "\tvar en_title = \"\";";
                scrip6.text += " var params = \"srcText=\" + focvalue;";
                scrip6.text += "params += \"&srcLangCode=\" +\"" + srcLangCode + "\";";
                scrip6.text += "params += \"&tgtLangCode=\" +\"" + tgtLangCode + "\";";
                scrip6.text += "\t$.ajax( {";
                scrip6.text += "async : false,";
                scrip6.text += "type : \"get\",";
                scrip6.text += "url : \"" + transUrl + "\",";
                scrip6.text += "data : params,";
                scrip6.text += "dataType : \"json\",";
                scrip6.text += "success : function(data) {";
                // The marker digit was sent as part of the text, so the last character of the
                // result is cut off; this relies on the digit coming back as the final character.
                scrip6.text += "en_title = data[0];en_title = en_title.substring(0,data[0].length-1);";
                scrip6.text += "if($(\"#goodsname\").val()+\"1\"==focvalue){";
                scrip6.text += "$(\"#engoodsname\").val(en_title);}";
                scrip6.text += "else if($(\"#tag1\").val()+\"3\"==focvalue){";
                scrip6.text += "$(\"#entag1\").val(en_title);}";
                scrip6.text += "else if($(\"#tag2\").val()+\"4\"==focvalue){";
                scrip6.text += "$(\"#entag2\").val(en_title);}";
                scrip6.text += "else if($(\"#tag3\").val()+\"5\"==focvalue){";
                scrip6.text += "$(\"#entag3\").val(en_title);}";
                scrip6.text += "else if($(\"#tag4\").val()+\"6\"==focvalue){";
                scrip6.text += "$(\"#entag4\").val(en_title);}";
                scrip6.text += "else if($(\"#brief\").val()+\"2\"==focvalue){";
                scrip6.text += "$(\"#enbrief\").val(en_title);en_title.remove();}   ";
                scrip6.text += "},";
                scrip6.text += "error : function() {";
                scrip6.text += "alert(\"翻译错误!\");";
                scrip6.text += "}";
                scrip6.text += "});";
                scrip6.text += "}";
                scrip6.text += "}";
                // When focvalue equals the editor's HTML, Commom falls back to the chunked detail
                // translation.
                scrip6.text += "else{ detail();}";
                scrip6.text += " }";
                #endregion
                #region 提交发布                       
                // product passes 14 values in the order GetValues returns them: name, brief,
                // description HTML, then the four tags, each Chinese value followed by its English
                // one.
                scrip6.text += "function product() { ";
                scrip6.text += "window.external.wpffunction5($(\"#goodsname\").val(),$(\"#engoodsname\").val()," +
                "$(\"#brief\").val(),$(\"#enbrief\").val(),editor.html(),eneditor.html()" +
                ",$(\"#tag1\").val(),$(\"#entag1\").val(),$(\"#tag2\").val(),$(\"#entag2\").val()" +
                ",$(\"#tag3\").val(),$(\"#entag3\").val(),$(\"#tag4\").val(),$(\"#entag4\").val()); }";
                head.appendChild((mshtml.IHTMLDOMNode)scrip6);
                // Runs Get once to add the blur handlers, links and toolbar; this works only after
                // scrip6 is appended, because Get is defined there.
                object vary1 = webBrowser1.InvokeScript("Get", (object[])null);
                var scrip7 = (mshtml.IHTMLScriptElement)framedoc.createElement("script");// 然后创建一个script标签  
                // Redefines GetValue, the same name Translate_Click injects, so InvokeScript finds
                // whichever was appended last. This version binds productButton to send all 14
                // values to wpffunction5.
                scrip7.text = "function GetValue() { $(\"#productButton\").click(function(){ ";
                scrip7.text += "window.external.wpffunction5($(\"#goodsname\").val(),$(\"#engoodsname\").val()," +
               "$(\"#brief\").val(),$(\"#enbrief\").val(),editor.html(),eneditor.html()" +
               ",$(\"#tag1\").val(),$(\"#entag1\").val(),$(\"#tag2\").val(),$(\"#entag2\").val()" +
               ",$(\"#tag3\").val(),$(\"#entag3\").val(),$(\"#tag4\").val(),$(\"#entag4\").val());" +
               "  });}";
                head.appendChild((mshtml.IHTMLDOMNode)scrip7);
                object vary2 = webBrowser1.InvokeScript("GetValue", (object[])null);
                #endregion              
                #region
                var scrip8 = (mshtml.IHTMLScriptElement)framedoc.createElement("script");// 然后创建一个script标签
                // detail appends three spaces to the editor HTML before chunked translation.
                // Example: 997 characters become 1000, which go as one type-0 chunk followed by an
                // empty final chunk.
                scrip8.text = "function detail() { var _cn_title = editor.html();  if (_cn_title != null){var en_title = GetTranslateLong(_cn_title+\"   \");}}";
                scrip8.text += " function GetTranslateLong(srcText) {";
                // Each request carries at most 1000 characters, with type 1 marking the final
                // chunk and 0 the others. Each callback recurses on the remainder, so requests go
                // one after another and only the final response is written to the English editor.
                // Example: 2500 characters go as 1000, 1000, then 500 with type 1.
                scrip8.text += " $.ajaxSetup({ scriptCharset: \"utf-8\", contentType: \"application/json; charset=utf-8\" });var i = 1000;";
                scrip8.text += " var txt = srcText.substring(0, i);";
                scrip8.text += " ";
                scrip8.text += " var type = 0;";
                scrip8.text += " if (srcText.length < i) {";
                scrip8.text += " type = 1;";
                scrip8.text += " }";
                scrip8.text += "  ";
                scrip8.text += " $.getJSON(\"" + transLongUrl + "\", { \"srcText\": txt, \"srcLangCode\": \"" + srcLangCode + "\", \"tgtLangCode\": \"" + tgtLangCode + "\", \"type\": type },";
                scrip8.text += " function (data) {";
                scrip8.text += " if (srcText.length >= i) {";
                scrip8.text += " srcText = srcText.substring(i);";
                scrip8.text += " ";
                scrip8.text += " GetTranslateLong(srcText);";
                scrip8.text += " }";
                scrip8.text += " else {";
                scrip8.text += " eneditor.sync();";//同步英文
                scrip8.text += " eneditor.html(data[0]);";
                scrip8.text += " }";
                scrip8.text += " }";
                scrip8.text += " );";
                scrip8.text += " }";
                head.appendChild((mshtml.IHTMLDOMNode)scrip8);
                #endregion             
            }
        }


        /// <summary>
        /// 点击"同意"，提交信息
        /// </summary>
        /// <returns></returns>
        public static string[] GetValues()
        {
            // Precondition: yemian has run, so the statics and framedoc are set and description is
            // not null. The order matches the arguments of the injected product function.
            List<string> lstValue = new List<string>();
            lstValue.Add(product);
            lstValue.Add(productEn);
            lstValue.Add(introduction);
            lstValue.Add(introductionEn);
            lstValue.Add(description.ToString());
            // The English description is read live from its input rather than from descriptionEn,
            // which the description completion handler overwrites with the return of SetValues.
            lstValue.Add(framedoc.getElementById("enintroduction").getAttribute("value", 0) == null ? string.Empty : framedoc.getElementById("enintroduction").getAttribute("value", 0));
            lstValue.Add(tag1);
            lstValue.Add(tagEn1);
            lstValue.Add(tag2);
            lstValue.Add(tagEn2);
            lstValue.Add(tag3);
            lstValue.Add(tagEn3);
            lstValue.Add(tag4);
            lstValue.Add(tagEn4);
            return lstValue.ToArray();
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Releases the browser control when the window closes.
            webBrowser1.Dispose();
        }
    }
}
