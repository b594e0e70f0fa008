/*
 * Machine-translates text held in fields of the page in DHgateweb.framedoc and saves the pairs of
 * source and translated text through a translation service client. The wpffunction methods and
 * more each read a field's value, send it to GetTranslateAsync and write the first returned string
 * back into the same field when the reply arrives. customise does the same for custom attribute
 * rows but waits for each reply. The source texts are kept in this object's fields and in array.
 * save later pairs them with the fields' current values, so it records only what earlier calls, or
 * DHgateweb's own zs values, captured. The class is COM-visible, so COM clients can call its
 * public methods.
 */
using System.Collections.Generic;
using System.Linq;

namespace CYVATEC.DrabeNor.WPF.UI {
     [System.Runtime.InteropServices.ComVisible(true )]
     public class WPFPublicFunc
     {

        /// <summary>
        /// Shared client slot. Every method here that calls the service first assigns a fresh
        /// client to it. Completion handlers close the client passed as sender rather than this
        /// field, because a later call may already have replaced it.
        /// </summary>
        TransSBService.TransSBServiceClient client = new TransSBService.TransSBServiceClient ();
        System.Windows.Window instance;

        public WPFPublicFunc( System.Windows.Window  instance )
         {
             this .instance = instance;
         }
         #region private field
        /// <summary>
        /// These fields hold the untranslated text read before each request. save sends each
        /// non-null one as SrcText, so each stays null until its method has run.
        /// </summary>
        private string productname ; //产品名称
        private string keyword1;  //关键词1
        private string keyword2;    //关键词2
        private string keyword3;    //关键词3
        private  string productdesc ; //产品描述
        private  string baidu;   //detail
        private string selfaddattrnameId;   //自定义属性名标签
        private string selfaddattrvalId; //自定义属性值标签
        /// <summary>
        /// Language codes for requests and saved records. wpffunction1, more and customise pass the
        /// same values as literals, so all saved records carry matching codes.
        /// </summary>
        private static string srcLangCode = "zs";
        private static string tgtLangCode = "en";
        /// <summary>
        /// Row ids that customise collects across calls, joined by commas. They are cleared only
        /// when DHgateweb.refash is true.
        /// </summary>
        private  string cust = "";
        /// <summary>
        /// One 1x2 array per custom attribute field: [0,0] is the source text, which may be null,
        /// and [0,1] is the row id. Entries are added in name-then-value pairs, so even indexes are
        /// name fields and odd ones are value fields, and save relies on this. For example,
        /// more("5") adds index 0 for selfaddattrname_5 and index 1 for selfaddattrval_5.
        /// </summary>
        List<string[,]> array = new List<string[,]>();
        #endregion

        #region 翻译
        public void wpffunction1()    //dhgate_product_name
         {
             // The value is read before the request, so this field keeps the untranslated text for
             // save after the page field is overwritten.
             productname = DHgateweb.framedoc.getElementById("productname").getAttribute("value", 0);
             if (productname != null)
             {
                 client = new TransSBService.TransSBServiceClient ();
                 client.Open();
                 client.GetTranslateCompleted += ( object s, TransSBService.GetTranslateCompletedEventArgs  a) =>
                 {
                     // On an error or a null result the page field stays unchanged, but the client
                     // is still closed. Only the first string of the result list is used.
                     if (a.Error == null)
                     {
                         if (a.Result != null)
                         {
                             List<string> item =  a.Result;
                             DHgateweb.framedoc.getElementById("productname").setAttribute("value", item[0], 1);
                         }
                     }
                     ((TransSBService.TransSBServiceClient)s).Close();
                 } ;
                 // Returns at once; the handler above writes the translation back later.
                 client.GetTranslateAsync(productname, "zs", "en", "dhw");
             }
         }
         public void wpffunction2()    //dhgate_tag_list
         {
             // All three keywords are read first. Then each non-null one gets its own client and
             // request, so replies can return in any order, and each handler writes only its own
             // keyword field.
             keyword1 = DHgateweb.framedoc.getElementById("keyword1").getAttribute("value", 0);
             keyword2 = DHgateweb.framedoc.getElementById("keyword2").getAttribute("value", 0);
             keyword3 = DHgateweb.framedoc.getElementById("keyword3").getAttribute("value", 0);
             if (keyword1 != null)
             {
                 client = new TransSBService.TransSBServiceClient ();
                 client.Open();
                 client.GetTranslateCompleted += ( object s, TransSBService.GetTranslateCompletedEventArgs  a) =>
                 {
                     if (a.Error == null)
                     {
                         if (a.Result != null)
                         {
                             List<string> item =  a.Result;
                             DHgateweb.framedoc.getElementById("keyword1").setAttribute("value", item[0], 1);
                         }
                     }
                     ((TransSBService.TransSBServiceClient)s).Close();
                 } ;
                 client.GetTranslateAsync(keyword1, srcLangCode, tgtLangCode, "dhw");
             }
             if (keyword2 != null)
             {
                 client = new TransSBService.TransSBServiceClient ();
                 client.Open();
                 client.GetTranslateCompleted += ( object s, TransSBService.GetTranslateCompletedEventArgs  a) =>
                 {
                     if (a.Error == null)
                     {
                         if (a.Result != null)
                         {
                             List<string> item =  a.Result;
                             DHgateweb.framedoc.getElementById("keyword2").setAttribute("value", item[0], 1);
                         }
                     }
                     ((TransSBService.TransSBServiceClient)s).Close();
                 } ;
                 client.GetTranslateAsync(keyword2, srcLangCode, tgtLangCode, "dhw");
             }
             if (keyword3 != null)
             {
                 client = new TransSBService.TransSBServiceClient ();
                 client.Open();
                 client.GetTranslateCompleted += ( object s, TransSBService.GetTranslateCompletedEventArgs  a) =>
                 {
                     if (a.Error == null)
                     {
                         if (a.Result != null)
                         {
                             List<string> item =  a.Result;
                             DHgateweb.framedoc.getElementById("keyword3").setAttribute("value", item[0], 1);
                         }
                     }
                     ((TransSBService.TransSBServiceClient)s).Close();
                 } ;
                 client.GetTranslateAsync(keyword3, srcLangCode, tgtLangCode, "dhw");
             }
         }
         public void wpffunction3()    //productdesc
         {
             // Same flow as wpffunction1 for the description field, but using the shared
             // language-code fields.
             productdesc = DHgateweb.framedoc.getElementById("productdesc").getAttribute("value", 0);
             if (productdesc != null)
             {
                 client = new TransSBService.TransSBServiceClient ();
                 client.Open();
                 client.GetTranslateCompleted += ( object s, TransSBService.GetTranslateCompletedEventArgs  a) =>
                 {
                     if (a.Error == null)
                     {
                         if (a.Result != null)
                         {
                             List<string> item =  a.Result;
                             DHgateweb.framedoc.getElementById("productdesc").setAttribute("value", item[0], 1);
                         }
                     }
                     ((TransSBService.TransSBServiceClient)s).Close();
                 } ;
                 client.GetTranslateAsync(productdesc, srcLangCode, tgtLangCode, "dhw");
             }
         }
         public void wpffunction4()     //big content
         {
             // The rich text lives in the body of an iframe's document, so it is read as innerHTML
             // rather than from a value attribute.
             mshtml.HTMLIFrame  htmlIFrame = (mshtml.HTMLIFrame )DHgateweb.framedoc.getElementById("baidu_editor_0");
             string html = htmlIFrame. contentWindow.document.body.innerHTML;
             // save removes CRLF pairs from its own read in the same way, so source and target are
             // compared in the same form.
             html = html. Replace("\r\n", "");
             // Set before the empty check, so save adds a record for this text even when it is
             // empty and no request was sent.
             baidu = html;

             if (html.ToString() != string.Empty )
             {
                 client = new TransSBService.TransSBServiceClient ();
                 client.Open();
                client.GetTranslateCompleted += (object s, TransSBService.GetTranslateCompletedEventArgs a) => {
                     if (a.Error == null)
                     {
                        if (a.Result != null)
                        {
                            // Relative path, resolved against the process's current directory. The
                            // file is read with the system default encoding on every successful
                            // reply.
                            string dir = "Data/file2.js";
                            string text = "";
                            using (System.IO.StreamReader sr = new System.IO.StreamReader(dir, System.Text.Encoding.Default))
                            {
                                text = sr.ReadToEnd();
                            }

                            List<string> result = a.Result;
                            mshtml.HTMLHeadElement head = head = Enumerable.First(Enumerable.Cast<mshtml.HTMLHeadElement>(DHgateweb.framedoc.getElementsByTagName("head")));
                            mshtml.HTMLDocument document = DHgateweb.framedoc;
                            mshtml.IHTMLWindow2 window = DHgateweb.framedoc.parentWindow;
                            // The file's script is appended to the head before execScript runs, so
                            // it is in the page when get is called. Each successful reply appends
                            // another copy.
                            mshtml.IHTMLScriptElement js = DHgateweb.framedoc.createElement("script") as mshtml.IHTMLScriptElement;
                            js.text = text;
                            head.appendChild((mshtml.IHTMLDOMNode)js);
                            window.execScript(("get('" + System.Web.HttpUtility.JavaScriptStringEncode(result[0]) + "')"), "javascript");
                        }
                    }
                    ((TransSBService.TransSBServiceClient)s).Close();
                 };
                 client.GetTranslateAsync(html, srcLangCode, tgtLangCode, "dhw");
             }
         }

         /// <summary>
         /// Translates the name and value fields of one custom attribute row. For example,
         /// selfaddid "5" targets selfaddattrname_5 and selfaddattrval_5.
         /// </summary>
         public void more (string  selfaddid )
         {
             selfaddattrnameId = DHgateweb.framedoc.getElementById("selfaddattrname_" + selfaddid).getAttribute("value", 0);
             // Added even when the text is null, so array keeps its name/value pairing.
             array.Add(new string[,] { { selfaddattrnameId, selfaddid } });
             if (selfaddattrnameId != null)
             {
                 client = new TransSBService.TransSBServiceClient ();
                 client.Open();
                 // The lambda captures selfaddid, so each reply is written back to the row it was
                 // read from.
                 client.GetTranslateCompleted += ( object s, TransSBService.GetTranslateCompletedEventArgs  a) =>
                 {
                     if (a.Error == null)
                     {
                         if (a.Result != null)
                         {
                             List<string> item =  a.Result;
                             DHgateweb.framedoc.getElementById("selfaddattrname_" + selfaddid).setAttribute("value", item[0], 1);
                         }
                     }
                     ((TransSBService.TransSBServiceClient)s).Close();
                 } ;
                 client.GetTranslateAsync(selfaddattrnameId, "zs", "en", "dhw");
             }
             selfaddattrvalId = DHgateweb.framedoc.getElementById("selfaddattrval_" + selfaddid).getAttribute("value", 0);
             array.Add(new string[,] { { selfaddattrvalId, selfaddid } });
             if (selfaddattrvalId != null)
             {
                 client = new TransSBService.TransSBServiceClient ();
                 client.Open();
                 client.GetTranslateCompleted += ( object s, TransSBService.GetTranslateCompletedEventArgs  a) =>
                 {
                     if (a.Error == null)
                     {
                         if (a.Result != null)
                         {
                             List<string> item =  a.Result;
                             DHgateweb.framedoc.getElementById("selfaddattrval_" + selfaddid).setAttribute("value", item[0], 1);
                         }
                     }
                     ((TransSBService.TransSBServiceClient)s).Close();
                 } ;
                 client.GetTranslateAsync(selfaddattrvalId, "zs", "en", "dhw");
             }
         }

         /// <summary>
         /// Translates every custom attribute row listed in cust. Each GetTranslate call blocks
         /// until the service replies, and each field opens and closes its own client.
         /// </summary>
         public void customise (string id)
        {
            if (DHgateweb.refash)//判断是否首次加载
            {
                cust = "";
            }
            // Appending adds no comma. With refash false, "1," then "2," gives "1,2,", so the
            // second call processes rows 1 and 2 and adds another pair for row 1 to array.
            cust += id;
            // The ids are split on commas, and the loop below processes each non-empty id as a
            // row number. For example, "1,2,3" processes rows 1, 2 and 3, and "10,11" processes
            // rows 10 and 11.
            string[] timers = cust.Split(new char[] { ',' });
            // An empty id processes nothing, even if cust already holds ids.
            if (id != "")
            {
                // Drops the empty pieces left by leading, trailing or doubled commas.
                string[] idCount = timers.Where(t => t != "").ToArray();
                foreach (string timer in idCount)
                {
                    string selfadd_name = DHgateweb.framedoc.getElementById("selfaddattrname_" + timer).getAttribute("value", 0);
                    // Name first, then value, added even when null, to match the pair order save
                    // expects.
                    array.Add(new string[,] { { selfadd_name, timer } });
                    if (selfadd_name != null)
                    {
                        client = new TransSBService.TransSBServiceClient ();
                        client.Open();
                        // Takes the first string of the reply; a null or empty reply throws here
                        // and ends the loop.
                        List<string> result = client.GetTranslate(selfadd_name, "zs", "en", "dhw");
                        DHgateweb.framedoc.getElementById("selfaddattrname_" + timer).setAttribute("value", result[0], 1);
                        client.Close();
                    }
                    string selfadd_val = DHgateweb.framedoc.getElementById("selfaddattrval_" + timer).getAttribute("value", 0);
                    array.Add(new string[,] { { selfadd_val, timer } });
                    if (selfadd_val != null)
                    {
                        client = new TransSBService.TransSBServiceClient ();
                        client.Open();
                        List<string> result = client.GetTranslate(selfadd_val, "zs", "en", "dhw");
                        DHgateweb.framedoc.getElementById("selfaddattrval_" + timer).setAttribute("value", result[0], 1);
                        client.Close();
                    }
                }
            }
        }


        #endregion

         #region 保存
         public void save()
         {     
             // Builds one record per source text captured so far, pairing it with the field's
             // current page value. All records are then sent in one SaveTranslateList call on a
             // single client.
             List<TransSBService.TransSBServiceSaveList > list = new List<TransSBService.TransSBServiceSaveList>();

             mshtml.HTMLIFrame  htmlIFrame = (mshtml.HTMLIFrame )DHgateweb.framedoc.getElementById("baidu_editor_0");
            // Read once here and used as the target text for both big-content records.
            string html = htmlIFrame. contentWindow.document.body.innerHTML;
             html = html. Replace("\r\n", "");
             client = new TransSBService.TransSBServiceClient ();
             client.Open();
             //自定义属性
             if (array.Count > 0)
             {
                 for (int i = 0; i < array.Count; i++)
                 {
                     // Null sources are skipped, but the index i still decides name versus value,
                     // so the pairing holds. For example, i = 3 with id "5" reads
                     // selfaddattrval_5.
                     if (array[i][0, 0] != null)
                     {
                         list.Add(new TransSBService.TransSBServiceSaveList()
                         {
                             SrcLangCode = srcLangCode,
                             SrcText = array[i][0, 0],
                             TgtLangCode = tgtLangCode,
                             TgtText = DHgateweb.framedoc.getElementById((i % 2 == 0 ? "selfaddattrname_" : "selfaddattrval_") + array[i][0, 1]).getAttribute("value", 0)
                         });
                     }
                 }
             }
             //productname Data
             if (DHgateweb.productnamezs != null)
             {
                 // The zs values come from DHgateweb. Together with this object's own fields
                 // below, one page field can get two records with the same target text.
                 list.Add(new TransSBService.TransSBServiceSaveList()
                 {
                         SrcLangCode =  srcLangCode,
                     SrcText = DHgateweb.productnamezs,
                    TgtLangCode =  tgtLangCode,
                     TgtText = DHgateweb.framedoc.getElementById("productname").getAttribute("value", 0)
                 });
             }
             //productdesc Data
             if (DHgateweb.productdesczs != null)
             {
                 list.Add(new TransSBService.TransSBServiceSaveList()
                 {
                         SrcLangCode =  srcLangCode,
                     SrcText = DHgateweb.productdesczs,
                    TgtLangCode =  tgtLangCode,
                     TgtText = DHgateweb.framedoc.getElementById("productdesc").getAttribute("value", 0)
                 });
             }
             //big content Data
             if (DHgateweb.baidu_editor_0zs != null)
             {
                 list.Add(new TransSBService.TransSBServiceSaveList()
                 {
                     SrcLangCode = srcLangCode,
                         SrcText = DHgateweb.baidu_editor_0zs,
                    TgtLangCode =  tgtLangCode,
                     TgtText = html
                 });
             }
             //keyword1 Data
             if (DHgateweb.keyword1zs != null)
             {
                 list.Add(new TransSBService.TransSBServiceSaveList()
                 {
                         SrcLangCode =  srcLangCode,
                     SrcText = DHgateweb.keyword1zs,
                    TgtLangCode =  tgtLangCode,
                     TgtText = DHgateweb.framedoc.getElementById("keyword1").getAttribute("value", 0)
                 });
             }
             //keyword2 Data
             if (DHgateweb.keyword2zs != null)
             {
                 list.Add(new TransSBService.TransSBServiceSaveList()
                 {
                         SrcLangCode =  srcLangCode,
                     SrcText = DHgateweb.keyword2zs,
                    TgtLangCode =  tgtLangCode,
                     TgtText = DHgateweb.framedoc.getElementById("keyword2").getAttribute("value", 0)
                 });
             }
             //keyword3 Data
             if (DHgateweb.keyword3zs != null)
             {
                 list.Add(new TransSBService.TransSBServiceSaveList()
                 {
                         SrcLangCode =  srcLangCode,
                     SrcText = DHgateweb.keyword3zs,
                    TgtLangCode =  tgtLangCode,
                     TgtText = DHgateweb.framedoc.getElementById("keyword3").getAttribute("value", 0)
                 });
             }

             // These sources are set by this object's translate methods. Each one adds no record
             // until its method has run.
             if (productname != null)
             {
                 list.Add(new TransSBService.TransSBServiceSaveList()
                 {
                         SrcLangCode =  srcLangCode,
                     SrcText = productname,
                    TgtLangCode =  tgtLangCode,
                     TgtText = DHgateweb.framedoc.getElementById("productname").getAttribute("value", 0)
                 });
             }
             if (productdesc != null)
             {
                 list.Add(new TransSBService.TransSBServiceSaveList()
                 {
                         SrcLangCode =  srcLangCode,
                     SrcText = productdesc,
                    TgtLangCode =  tgtLangCode,
                     TgtText = DHgateweb.framedoc.getElementById("productdesc").getAttribute("value", 0)
                 });
             }
             if (baidu != null)
             {
                 list.Add(new TransSBService.TransSBServiceSaveList()
                 {
                     SrcLangCode = srcLangCode,
                         SrcText = baidu ,
                    TgtLangCode =  tgtLangCode,
                     TgtText = html
                 });
             }
             if (keyword1  != null)
             {
                 list.Add(new TransSBService.TransSBServiceSaveList()
                 {
                         SrcLangCode =  srcLangCode,
                     SrcText = keyword1 ,
                    TgtLangCode =  tgtLangCode,
                     TgtText = DHgateweb.framedoc.getElementById("keyword1").getAttribute("value", 0)
                 });
             }
             if (keyword2 != null)
             {
                 list.Add(new TransSBService.TransSBServiceSaveList()
                 {
                         SrcLangCode =  srcLangCode,
                     SrcText = keyword2 ,
                    TgtLangCode =  tgtLangCode,
                     TgtText = DHgateweb.framedoc.getElementById("keyword2").getAttribute("value", 0)
                 });
             }
             if (keyword3 != null)
             {
                 list.Add(new TransSBService.TransSBServiceSaveList()
                 {
                         SrcLangCode =  srcLangCode,
                     SrcText = keyword3 ,
                    TgtLangCode =  tgtLangCode,
                     TgtText = DHgateweb.framedoc.getElementById("keyword3").getAttribute("value", 0)
                 });
             }

            // Called after the list is complete; an empty list is still sent.
            client.SaveTranslateList(list, "dhw");
            client.Close();
         }
         #endregion
     }
}
