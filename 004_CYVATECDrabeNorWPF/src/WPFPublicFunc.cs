using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using CYVATEC.DrabeNor.WPF.TransSBService;
using mshtml;
namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// Exposed to COM so the embedded browser's page script can call these methods, for example
    /// through window.external.
    /// </summary>
    [ComVisible(true)]
    public class WPFPublicFunc
    {
        System.Windows.Window instance;

        /// <summary>
        /// These fields are static, so every instance shares them. Each translation callback reads
        /// its source field when the reply arrives, not when the request was sent.
        /// </summary>
        static string product, productEn;
        static string introduction, introductionEn;
        static object description, descriptionEn;
        static string tag1, tag2, tag3, tag4;
        static string tagEn1, tagEn2, tagEn3, tagEn4;
        static string srcLangCode = "zs",tgtLangCode="en";
        /// <summary>
        /// Each method replaces this with a fresh client before calling. A callback closes the client
        /// that raised it, not whatever client the field holds by then.
        /// </summary>
        TransSBServiceClient client = new TransSBServiceClient();


        public WPFPublicFunc(System.Windows.Window instance)
        {
            this.instance = instance;
        }

        public void wpffunction()
        {
            // The call indexes values[0] through values[13], so GetValues must return at least 14
            // entries or an IndexOutOfRangeException is thrown.
            string[] values = sesamepublish.GetValues();
            client = new TransSBServiceClient();
            client.Open();
            // This is a synchronous save. It blocks the calling thread until the service replies,
            // and an exception skips Close.
            client.SaveTranslate(
                values[0],
                values[1],
                values[2],
                values[3],
                values[4],
                values[5],
                values[6],
                values[7],
                values[8],
                values[9],
                values[10],
                values[11],
                values[12],
                values[13],
                "zs", "en");
            client.Close();
        }

        public void wpffunction1()
        {

            // The MSHTML flag 0 reads the attribute value without case sensitivity. The result is
            // null when the input has no value attribute.
            product = sesamepublish.framedoc.getElementById("goodsname").getAttribute("value", 0);
            productEn = sesamepublish.framedoc.getElementById("engoodsname").getAttribute("value", 0);
            // The service is called only when a Chinese name is present. An empty string still
            // counts as present and is sent.
            if (product != null)
            {
                client = new TransSBServiceClient();
                client.Open();
                // The handler is attached before GetTranslateAsync, so a reply that comes back
                // quickly is not missed.
                client.GetTranslateCompleted += (s, a) =>
                {
                    if (a.Error == null)
                    {
                        if (a.Result != null)
                        {
                            List<string> Enlist = a.Result;
                            // Only the first entry of the result list is used. An empty list
                            // throws an exception here, and then Close is never reached.
                            sesamepublish.framedoc.getElementById("engoodsname").setAttribute("value", Enlist[0], 1);
                            // The Chinese field is written back from the static field. If another
                            // call has changed product in the meantime, the newer value is
                            // written.
                            sesamepublish.framedoc.getElementById("goodsname").setAttribute("value", product, 1);
                        }
                    }
                    ((TransSBServiceClient)s).Close();
                };
                client.GetTranslateAsync(product, "zs", "en", "ywg");
            }
        }
         public void wpffunction2()
        {
            tag1 = sesamepublish.framedoc.getElementById("tag1").getAttribute("value", 0);
             tag2 = sesamepublish.framedoc.getElementById("tag2").getAttribute("value", 0);
             tag3 = sesamepublish.framedoc.getElementById("tag3").getAttribute("value", 0);
             tag4 = sesamepublish.framedoc.getElementById("tag4").getAttribute("value", 0);

             tagEn1 = sesamepublish.framedoc.getElementById("entag1").getAttribute("value", 0);
             tagEn2 = sesamepublish.framedoc.getElementById("entag2").getAttribute("value", 0);
             tagEn3 = sesamepublish.framedoc.getElementById("entag3").getAttribute("value", 0);
             tagEn4 = sesamepublish.framedoc.getElementById("entag4").getAttribute("value", 0);
            // Each of the four tags gets its own client and request. The replies can arrive in any
            // order, and each one writes only its own pair of fields.
            if (tag1 != null)
            {
                client = new TransSBServiceClient();
                client.Open();
                client.GetTranslateCompleted += (s, a) =>
                {
                    if (a.Error == null)
                    {
                        if (a.Result != null)
                        {
                            List<string> Enlist = a.Result;
                            sesamepublish.framedoc.getElementById("entag1").setAttribute("value", Enlist[0], 1);
                            sesamepublish.framedoc.getElementById("tag1").setAttribute("value", tag1, 1);
                        }
                    }
                    ((TransSBServiceClient)s).Close();
                };
                client.GetTranslateAsync(tag1, srcLangCode, tgtLangCode, "ywg");
            }
            
             if (tag2 != null)
            {
                client = new TransSBServiceClient();
                client.Open();
                client.GetTranslateCompleted += (s, a) =>
                {
                    if (a.Error == null)
                    {
                        if (a.Result != null)
                        {
                            List<string> Enlist = a.Result;
                            sesamepublish.framedoc.getElementById("entag2").setAttribute("value", Enlist[0], 1);
                            sesamepublish.framedoc.getElementById("tag2").setAttribute("value", tag2, 1);
                        }
                    }
                    ((TransSBServiceClient)s).Close();
                };
                client.GetTranslateAsync(tag2, srcLangCode, tgtLangCode, "ywg");
            }
             
             if (tag3 != null)
            {
                client = new TransSBServiceClient();
                client.Open();
                client.GetTranslateCompleted += (s, a) =>
                {
                    if (a.Error == null)
                    {
                        if (a.Result != null)
                        {
                            List<string> Enlist = a.Result;
                            sesamepublish.framedoc.getElementById("entag3").setAttribute("value", Enlist[0], 1);
                            sesamepublish.framedoc.getElementById("tag3").setAttribute("value", tag3, 1);
                        }
                    }
                    ((TransSBServiceClient)s).Close();
                };
                client.GetTranslateAsync(tag3, srcLangCode, tgtLangCode, "ywg");
            }
             
             if (tag4 != null)
            {
                client = new TransSBServiceClient();
                client.Open();
                client.GetTranslateCompleted += (s, a) =>
                {
                    if (a.Error == null)
                    {
                        if (a.Result != null)
                        {
                            List<string> Enlist = a.Result;
                            sesamepublish.framedoc.getElementById("entag4").setAttribute("value", Enlist[0], 1);
                            sesamepublish.framedoc.getElementById("tag4").setAttribute("value", tag4, 1);
                        }
                    }
                    ((TransSBServiceClient)s).Close();
                };
                client.GetTranslateAsync(tag4, srcLangCode, tgtLangCode, "ywg");
            }
             
        }
         public void wpffunction3()
         {
             // The English brief is read here, but only the translated result is written below.
             introduction = sesamepublish.framedoc.getElementById("brief").getAttribute("value", 0);
             introductionEn = sesamepublish.framedoc.getElementById("enbrief").getAttribute("value", 0);

             if (introduction != null)
             {
                 client = new TransSBServiceClient();
                 client.Open();
                 client.GetTranslateCompleted += (s, a) =>
                 {
                     if (a.Error == null)
                     {
                         if (a.Result != null)
                         {
                             List<string> Enlist = a.Result;
                             sesamepublish.framedoc.getElementById("enbrief").setAttribute("value", Enlist[0], 1);
                             sesamepublish.framedoc.getElementById("brief").setAttribute("value", introduction, 1);
                         }
                     }
                     ((TransSBServiceClient)s).Close();
                 };

                 client.GetTranslateAsync(introduction, srcLangCode, tgtLangCode, "ywg");
             }



         }

         public void wpffunction4(Object b)
         {
             description = b;
             // First() throws an InvalidOperationException if the frame document has no head
             // element.
             HTMLHeadElement head = sesamepublish.framedoc.getElementsByTagName("head").Cast<HTMLHeadElement>().First();
             descriptionEn = sesamepublish.framedoc.getElementById("enintroduction").getAttribute("value",0);
             // ToString() on an object never returns null, so this check always passes. A null b
             // throws a NullReferenceException instead.
             if (description.ToString() != null)
             {
                 client = new TransSBServiceClient();
                 client.Open();
                 client.GetTranslateCompleted += (s, a) =>
                 {
                     if (a.Error == null)
                     {
                         if (a.Result != null)
                         {
                             List<string> Enlist = a.Result;

                             HTMLDocument doc = sesamepublish.framedoc;
                             IHTMLWindow2 win = sesamepublish.framedoc.parentWindow;

                             // On a successful reply, a script defining changeRegImg is appended
                             // to the head (each successful call appends another copy), then
                             // called with the translation to fill the English editor.
                             IHTMLScriptElement tcs = (IHTMLScriptElement)sesamepublish.framedoc.createElement("script");
                             tcs.text =  "function changeRegImg(v) { eneditor.html(v);}";
                             head.appendChild((IHTMLDOMNode)tcs);
                             win.execScript("changeRegImg('" + System.Web.HttpUtility.JavaScriptStringEncode(Enlist[0]) + "')", "javascript");
                         }
                     }
                     ((TransSBServiceClient)s).Close();
                 };
                 client.GetTranslateAsync(description.ToString(), srcLangCode, tgtLangCode, "ywg");
             }
         }

         /// <summary>
         /// Parameters a1 through a14 map in order to the first 14 parameters of SaveTranslate,
         /// followed by the fixed language pair.
         /// </summary>
         public void wpffunction5( string a1, string a2, string a3, string a4,
             string a5, string a6,
             string a7, string a8, string a9,
             string a10, string a11, string a12, string a13, string a14)
         {
               // Only a5 and a6 are turned from null into empty strings before sending. The other
               // arguments are passed as they are.
               a5 = a5 == null ? "" : a5;
               a6 = a6 == null ? "" : a6;

               client = new TransSBServiceClient();
               client.Open();
               client.SaveTranslate(
                   a1,
                   a2,
                   a3,
                   a4,
                   a5,
                   a6,
                   a7,
                   a8,
                   a9,
                   a10,
                   a11,
                   a12,
                   a13,
                   a14,
                   "zs", "en");
               client.Close();
         }
         /// <summary>
         /// A null B shows a message prompting the user to edit the text first. A non-null B does
         /// nothing.
         /// </summary>
         public void newtranslate(string A,string B)
         {
             if (B!=null)
             {
             }
             else
             {
                System.Windows.MessageBox.Show("请编辑文本后在查看！");
             }
         }
    }
}
