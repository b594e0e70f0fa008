/*
 * Moves text between the page held in aliexpress.framedoc and a TransSBServiceClient. Each
 * translate method reads a source text from a fixed element id and sends it to the service. It
 * then writes the first string of the reply back into a page element. Most methods use the
 * event-based GetTranslateAsync or GetTranslateLongAsync with a new client per request, while
 * wpffunction3 and wpffunction5 block on GetTranslateLong. The translate methods also keep their
 * source texts in fields. save, zhanneisave, Transaction and morelang later pair those texts with
 * the current element contents and upload the pairs in one SaveTranslateList call, so a field
 * source is saved only if its translate method ran earlier on this instance.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using mshtml;
using CYVATEC.DrabeNor.WPF.TransSBService;
using Awesomium.Windows.Controls;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// ComVisible(true) exposes this class's public methods to COM callers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public class WPFPublicFun
    {
        private Window instance;
        /// <summary>
        /// Unsuffixed fields hold source text read from the page before a request; the en-suffixed
        /// fields receive the first result string in the completion handlers.
        /// </summary>
        private string title, titleen, keyword, keyword1, keyword2, keyworden, keyword1en, keyword2en, messages, messagesen, content, contenten, product,ru_text;
        /// <summary>
        /// Holds the description body as read back after wpffunction3 replaced it.
        /// </summary>
        private string productDescriptionTemp = "";
        List<string[,]> array = new List<string[,]>();
        TransSBServiceClient client = new TransSBServiceClient();
        public WPFPublicFun(Window instance)
        {
            this.instance = instance;
        }
        //标题翻译
        public void wpffunction1()
        {
            // The untranslated value stays in title so save() can pair it with whatever pt-title
            // holds at save time.
            title = aliexpress.framedoc.getElementById("pt-title").getAttribute("value");
            // Only null skips the request; an empty string is still sent.
            if (title != null)
            {
                // A new client per request means the handler below is attached once, to this
                // client only, and fires once for this call.
                client = new TransSBServiceClient();
                client.Open();
                client.GetTranslateCompleted += ((System.Object s, CYVATEC.DrabeNor.WPF.TransSBService.GetTranslateCompletedEventArgs a) =>
                {
                    // Error is checked before Result because the generated event args throw from
                    // Result when the call failed; on error the box keeps its source text but the
                    // client is still closed.
                    if (a.Error == null)
                    {
                        if (a.Result != null)
                        {
                            List<string> en = a.Result;
                            // Only the first string of the reply is used; an empty list would
                            // throw on en[0].
                            aliexpress.framedoc.getElementById("pt-title").setAttribute("value", en[0]);
                            titleen = en[0].ToString();
                        }
                    }
                    ((TransSBServiceClient)s).Close();
                });
                // Returns at once; the handler above runs when the reply arrives.
                client.GetTranslateAsync(title, "zs", "en", "smt");
            }
        }
        //关键词翻译
        public void wpffunction2()
        {
            // All three boxes are read before any request starts, so each field holds the text
            // from before translation.
            keyword = aliexpress.framedoc.getElementById("pk-primary-keyword").getAttribute("value");
            keyword1 = aliexpress.framedoc.getElementById("pk-more-keyword-1").getAttribute("value");
            keyword2 = aliexpress.framedoc.getElementById("pk-more-keyword-2").getAttribute("value");
            // Each box is sent only when its own value is non-null, so one missing keyword doesn't
            // stop the others. Example: primary set, keyword-1 null, keyword-2 set gives two
            // requests on two clients.
            if (keyword != null)
            {
                client = new TransSBServiceClient();
                client.Open();
                // After all three requests have started, the field holds the third client. So each
                // handler closes the sender of its own completion event rather than the field.
                client.GetTranslateCompleted += ((System.Object s, CYVATEC.DrabeNor.WPF.TransSBService.GetTranslateCompletedEventArgs a) =>
                {
                    if (a.Error == null)
                    {
                        if (a.Result != null)
                        {
                            List<string> en = a.Result;
                            aliexpress.framedoc.getElementById("pk-primary-keyword").setAttribute("value", en[0]);
                            keyworden = en[0].ToString();
                        }
                    }
                    ((TransSBServiceClient)s).Close();
                });
                client.GetTranslateAsync(keyword, "zs", "en", "smt");
            }
            if (keyword1 != null)
            {
                client = new TransSBServiceClient();
                client.Open();
                client.GetTranslateCompleted += ((System.Object s, CYVATEC.DrabeNor.WPF.TransSBService.GetTranslateCompletedEventArgs a) =>
                {
                    if (a.Error == null)
                    {
                        if (a.Result != null)
                        {
                            List<string> en = a.Result;
                            aliexpress.framedoc.getElementById("pk-more-keyword-1").setAttribute("value", en[0]);
                            keyword1en = en[0].ToString();
                        }
                    }
                    ((TransSBServiceClient)s).Close();
                });
                client.GetTranslateAsync(keyword1, "zs", "en", "smt");
            }
            if (keyword2 != null)
            {
                client = new TransSBServiceClient();
                client.Open();
                client.GetTranslateCompleted += ((System.Object s, CYVATEC.DrabeNor.WPF.TransSBService.GetTranslateCompletedEventArgs a) =>
                {
                    if (a.Error == null)
                    {
                        if (a.Result != null)
                        {
                            List<string> en = a.Result;
                            aliexpress.framedoc.getElementById("pk-more-keyword-2").setAttribute("value", en[0]);
                            keyword2en = en[0].ToString();
                        }
                    }
                    ((TransSBServiceClient)s).Close();
                });
                client.GetTranslateAsync(keyword2, "zs", "en", "smt");
            }
        }
        //产品描述翻译
        public void wpffunction3()
        {
            // The cast throws if the element is not an iframe, and a null element fails on the
            // next line.
            HTMLIFrame frame = (HTMLIFrame)aliexpress.framedoc.getElementById("productDescriptionTemp_ifr");
            // product keeps the untranslated body HTML for save().
            product = frame.contentWindow.document.body.innerHTML;
            client = new TransSBServiceClient();
            client.Open();
            if (frame.contentWindow.document.body.innerHTML != null)
            {
                // Synchronous: the caller waits for the whole description. The first result string
                // replaces the iframe body, markup included.
                List<string> en = client.GetTranslateLong(frame.contentWindow.document.body.innerHTML.ToString(), "zs", "en", "smt");
                frame.contentWindow.document.body.innerHTML = en[0];
                // Read back from the body after assignment, so it holds the HTML as the document
                // serialises it, which may differ from en[0].
                productDescriptionTemp = frame.contentWindow.document.body.innerHTML;
            }
            client.Close();
        }
        //站内信标题翻译
        public void wpffunction4()
        {
            // The source value stays in messages for zhanneisave.
            messages = aliexpress.framedoc.getElementById("messages-content").getAttribute("value");
            if (messages != null)
            {
                client = new TransSBServiceClient();
                client.Open();
                client.GetTranslateCompleted += ((System.Object s, CYVATEC.DrabeNor.WPF.TransSBService.GetTranslateCompletedEventArgs a) =>
               {
                   if (a.Error == null)
                   {
                       if (a.Result != null)
                       {
                           List<string> en = a.Result;
                           aliexpress.framedoc.getElementById("messages-content").setAttribute("value", en[0]);
                           messagesen = en[0].ToString();
                       }
                   }
                   ((TransSBServiceClient)s).Close();
               });
                client.GetTranslateAsync(messages, "zs", "en", "smt");
            }
        }
        //站内信内容翻译
        public void wpffunction5()
        {
            // The client is opened before the box is read, so it is opened and closed even when
            // the value is null.
            client = new TransSBServiceClient();
            client.Open();
            content = aliexpress.framedoc.getElementById("message").getAttribute("value");
            if (content != null)
            {
                // Blocking long-text call; the result goes to contenten before it is written back
                // to the message box.
                List<string> en = client.GetTranslateLong(content.ToString(), "zs", "en", "smt");
                contenten = en[0].ToString();
                aliexpress.framedoc.getElementById("message").setAttribute("value", en[0]);
            }
            client.Close();
        }
        //保存修改
        public void save()
        {
            // frame is dereferenced only by the description entries, so a missing iframe fails
            // only when productDescriptionzs or product is non-null.
            HTMLIFrame frame = (HTMLIFrame)aliexpress.framedoc.getElementById("productDescriptionTemp_ifr");
            // Entries are added in a fixed order. If every source is null, the empty list is still
            // sent.
            List<TransSBServiceSaveList> inserts = new List<TransSBServiceSaveList>(); ;
            client = new TransSBServiceClient();
            client.Open();
            // The aliexpress zs values are set outside this class. Each is paired with the current
            // contents of an element, not with a stored result, so edits made after translation
            // are what get saved.
            if (aliexpress.pt_titlezs != null)
            {
                inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "zs", SrcText = aliexpress.pt_titlezs, TgtLangCode = "en", TgtText = aliexpress.framedoc.getElementById("pt-title").getAttribute("value") });
            }
            if (aliexpress.productDescriptionzs != null)
            {
                inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "zs", SrcText = aliexpress.productDescriptionzs, TgtLangCode = "en", TgtText = frame.contentWindow.document.body.innerHTML });
            }
            // Mapping here: keyword1zs goes with pk-primary-keyword, keyword2zs with
            // pk-more-keyword-1, keyword3zs with pk-more-keyword-2.
            if (aliexpress.keyword1zs != null)
            {
                inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "zs", SrcText = aliexpress.keyword1zs, TgtLangCode = "en", TgtText = aliexpress.framedoc.getElementById("pk-primary-keyword").getAttribute("value") });
            }
            if (aliexpress.keyword2zs != null)
            {
                inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "zs", SrcText = aliexpress.keyword2zs, TgtLangCode = "en", TgtText = aliexpress.framedoc.getElementById("pk-more-keyword-1").getAttribute("value") });
            }
            if (aliexpress.keyword3zs != null)
            {
                inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "zs", SrcText = aliexpress.keyword3zs, TgtLangCode = "en", TgtText = aliexpress.framedoc.getElementById("pk-more-keyword-2").getAttribute("value") });
            }
            // title, product and the keyword fields are set only by the translate methods on this
            // instance. If both aliexpress.pt_titlezs and title are set, two entries share the
            // same target text.
            if (title != null)
            {
                inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "zs", SrcText = title, TgtLangCode = "en", TgtText = aliexpress.framedoc.getElementById("pt-title").getAttribute("value") });
            }
            if (product != null)
            {
                // TgtText is the live iframe body, so it includes later edits.
                inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "zs", SrcText = product, TgtLangCode = "en", TgtText = frame.contentWindow.document.body.innerHTML });
            }
            if (keyword != null)
            {
                inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "zs", SrcText = keyword, TgtLangCode = "en", TgtText = aliexpress.framedoc.getElementById("pk-primary-keyword").getAttribute("value") });
            }
            if (keyword1 != null)
            {
                inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "zs", SrcText = keyword1, TgtLangCode = "en", TgtText = aliexpress.framedoc.getElementById("pk-more-keyword-1").getAttribute("value") });
            }
            if (keyword2 != null)
            {
                inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "zs", SrcText = keyword2, TgtLangCode = "en", TgtText = aliexpress.framedoc.getElementById("pk-more-keyword-2").getAttribute("value") });
            }
            // All entries go in one call under "smt", the same value every request in this class
            // passes.
            client.SaveTranslateList(inserts, "smt");
            client.Close();
        }
        //站内保存
        public void zhanneisave()
        {
            List<TransSBServiceSaveList> inserts = new List<TransSBServiceSaveList>(); ;
            client = new TransSBServiceClient();
            client.Open();
            // Two possible sources share the messages-content target: aliexpress.messagezs and the
            // messages field from wpffunction4.
            if (aliexpress.messagezs != null)
            {
                inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "zs", SrcText = aliexpress.messagezs, TgtLangCode = "en", TgtText = aliexpress.framedoc.getElementById("messages-content").getAttribute("value") });
            }
            if (messages != null)
            {
                inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "zs", SrcText = messages, TgtLangCode = "en", TgtText = aliexpress.framedoc.getElementById("messages-content").getAttribute("value") });
            }
            client.SaveTranslateList(inserts, "smt");
            client.Close();
        }
        public void Transaction()
        {
            List<TransSBServiceSaveList> inserts = new List<TransSBServiceSaveList>(); ;
            client = new TransSBServiceClient();
            client.Open();
            // Same pattern for the "message" box: aliexpress.contentzs and the content field from
            // wpffunction5.
            if (aliexpress.contentzs != null)
            {
                inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "zs", SrcText = aliexpress.contentzs, TgtLangCode = "en", TgtText = aliexpress.framedoc.getElementById("message").getAttribute("value") });
            }
            if (content != null)
            {
                inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "zs", SrcText = content, TgtLangCode = "en", TgtText = aliexpress.framedoc.getElementById("message").getAttribute("value") });
            }
            client.SaveTranslateList(inserts, "smt");
            client.Close();
        }
        public void rulanag()
        {
            // Repeats wpffunction1 with the same element, language pair and fields, and it also
            // overwrites title.
            title = aliexpress.framedoc.getElementById("pt-title").getAttribute("value");
            if (title != null)
            {
                client = new TransSBServiceClient();
                client.Open();
                client.GetTranslateCompleted += ((System.Object s, CYVATEC.DrabeNor.WPF.TransSBService.GetTranslateCompletedEventArgs a) =>
                {
                    if (a.Error == null)
                    {
                        if (a.Result != null)
                        {
                            List<string> en = a.Result;
                            aliexpress.framedoc.getElementById("pt-title").setAttribute("value", en[0]);
                            titleen = en[0].ToString();
                        }
                    }
                    ((TransSBServiceClient)s).Close();
                });
                client.GetTranslateAsync(title, "zs", "en", "smt");
            }
        }
        //多语言更多翻译
        public void wpffunction7(string lan, string tgtlang)
        {
            // lan is the source code and tgtlang the target; any tgtlang other than "ru" uses the
            // pt elements. Example: lan "en", tgtlang "ru" reads text from #ru, sends en to ru and
            // writes the result into ru-title.
            if (lan == "en")
            {
                if (tgtlang == "ru")
                {
                    // For an "en" source the text is the nodeValue of the first child of #ru's
                    // second child element. If that child is not a text node, nodeValue is null
                    // and no request is sent.
                    this.title = aliexpress.framedoc.getElementById("ru").children[1].firstChild.nodeValue;
                }
                else
                {
                    this.title = aliexpress.framedoc.getElementById("pt").children[1].firstChild.nodeValue;
                }
            }
            else
            {
                if (tgtlang == "ru")
                {
                    // Otherwise the source is the current value of the target language's own title
                    // box.
                    this.title = aliexpress.framedoc.getElementById("ru-title").getAttribute("value");
                }
                else
                {
                    this.title = aliexpress.framedoc.getElementById("pt-title").getAttribute("value");
                }
            }
            // title is overwritten here, and save() and morelang pair it with their target boxes.
            if (title != null)
            {
                client = new TransSBServiceClient();
                client.Open();
                // tgtlang is captured by the lambda, so the handler writes to the box chosen for
                // this call.
                client.GetTranslateCompleted += ((System.Object s, CYVATEC.DrabeNor.WPF.TransSBService.GetTranslateCompletedEventArgs a) =>
                {
                    if (a.Error == null)
                    {
                        if (a.Result != null)
                        {
                            List<string> en = a.Result;
                            if (tgtlang == "ru")
                                aliexpress.framedoc.getElementById("ru-title").setAttribute("value", en[0]);
                            else
                                aliexpress.framedoc.getElementById("pt-title").setAttribute("value", en[0]);
                            // titleen receives the result whatever the target language.
                            titleen = en[0].ToString();
                        }
                    }
                    ((TransSBServiceClient)s).Close();
                });
                // Unlike the earlier methods, source and target codes come from the parameters.
                client.GetTranslateAsync(title, lan, tgtlang, "smt");
            }
        }
        //多语言产品描述
        public void wpffunction8(string lan, string tgtlang)
        {
            // ifr is looked up before the request and captured by the handler, so the reply goes
            // into this iframe body for either target language.
            HTMLIFrame ifr = (HTMLIFrame)aliexpress.framedoc.getElementById("productDescriptionTemp_ifr");

            if (lan == "en")
            {
                // A fixed child-index path inside multi_language_product_form. Any change to that
                // form's layout changes which element is read.
                this.ru_text = aliexpress.framedoc.getElementById("multi_language_product_form").children[6].children[8].children[0].children[1].innerHTML;
            }
            else
            {
                // ru_text holds the source description for either target language; morelang pairs
                // it with the iframe body.
                this.ru_text = aliexpress.framedoc.getElementById("productDescriptionTemp").getAttribute("value");
            }
            if (ru_text != null)
            {
                client = new TransSBServiceClient();
                client.Open();
                // Long-text form of the async pattern used for titles. The result is written only
                // into the iframe body and kept in no field.
                client.GetTranslateLongCompleted += ((System.Object s, GetTranslateLongCompletedEventArgs a) =>
                {
                    if (a.Error == null)
                    {
                        if (a.Result != null)
                        {
                            List<string> en = a.Result;
                            ifr.contentWindow.document.body.innerHTML = en[0];
                        }
                    }
                    ((TransSBServiceClient)s).Close();
                });
                client.GetTranslateLongAsync(ru_text, lan, tgtlang, "smt");

            }
        }
        /// <summary>
        /// Parameter order is target then source, the reverse of wpffunction7 and wpffunction8.
        /// </summary>
        public void morelang(string tgtlang, string lan)
        {
            List<TransSBServiceSaveList> inserts = new List<TransSBServiceSaveList>(); ;
            client = new TransSBServiceClient();
            client.Open();
            // "ru" selects ru-title entries; any other value records entries with TgtLangCode "pt"
            // and reads pt-title.
            if (tgtlang == "ru")
            {
                HTMLIFrame ifr = (HTMLIFrame)aliexpress.framedoc.getElementById("productDescriptionTemp_ifr");
                // aliexpress.ru_title_edit and ru_text_edit are set outside this class and are
                // always saved with source code "en", while ru_text and title use lan.
                if (aliexpress.ru_title_edit != null)
                {
                    inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "en", SrcText = aliexpress.ru_title_edit, TgtLangCode = "ru", TgtText = aliexpress.framedoc.getElementById("ru-title").getAttribute("value") });
                }
                if (aliexpress.ru_text_edit != null)
                {
                    inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "en", SrcText = aliexpress.ru_text_edit, TgtLangCode = "ru", TgtText = ifr.contentWindow.document.body.innerHTML });
                }
                // ru_text and title carry whatever wpffunction8 and the title methods last stored.
                // Both branches on lan add the same entry, so SrcLangCode is simply lan.
                if (ru_text != null)
                {
                    if (lan == "en")
                        inserts.Add(new TransSBServiceSaveList() { SrcLangCode = lan, SrcText = ru_text, TgtLangCode = "ru", TgtText = ifr.contentWindow.document.body.innerHTML });
                    else
                        inserts.Add(new TransSBServiceSaveList() { SrcLangCode = lan, SrcText = ru_text, TgtLangCode = "ru", TgtText = ifr.contentWindow.document.body.innerHTML });
                }
                if (title != null)
                {
                    if (lan == "en")
                    {
                        inserts.Add(new TransSBServiceSaveList() { SrcLangCode = lan, SrcText = title, TgtLangCode = "ru", TgtText = aliexpress.framedoc.getElementById("ru-title").getAttribute("value") });

                    }
                    else
                    {
                        inserts.Add(new TransSBServiceSaveList() { SrcLangCode = lan, SrcText = title, TgtLangCode = "ru", TgtText = aliexpress.framedoc.getElementById("ru-title").getAttribute("value") });

                    }
                }
            }
            else
            {
                HTMLIFrame ifr = (HTMLIFrame)aliexpress.framedoc.getElementById("productDescriptionTemp_ifr");
                // Mirrors the ru branch for the pt_title_edit and pt_text_edit values and the
                // pt-title box.
                if (aliexpress.pt_title_edit != null)
                {
                    inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "en", SrcText = aliexpress.pt_title_edit, TgtLangCode = "pt", TgtText = aliexpress.framedoc.getElementById("pt-title").getAttribute("value") });
                }
                if (aliexpress.pt_text_edit != null)
                {
                    inserts.Add(new TransSBServiceSaveList() { SrcLangCode = "en", SrcText = aliexpress.pt_text_edit, TgtLangCode = "pt", TgtText = ifr.contentWindow.document.body.innerHTML });
                }
                if (ru_text != null)
                {
                    if (lan == "en")
                        inserts.Add(new TransSBServiceSaveList() { SrcLangCode = lan, SrcText = ru_text, TgtLangCode = "pt", TgtText = ifr.contentWindow.document.body.innerHTML });
                    else
                        inserts.Add(new TransSBServiceSaveList() { SrcLangCode = lan, SrcText = ru_text, TgtLangCode = "pt", TgtText = ifr.contentWindow.document.body.innerHTML });
                }
                if (title != null)
                {
                    if (lan == "en")
                    {
                        inserts.Add(new TransSBServiceSaveList() { SrcLangCode = lan, SrcText = title, TgtLangCode = "pt", TgtText = aliexpress.framedoc.getElementById("pt-title").getAttribute("value") });

                    }
                    else
                    {
                        inserts.Add(new TransSBServiceSaveList() { SrcLangCode = lan, SrcText = title, TgtLangCode = "pt", TgtText = aliexpress.framedoc.getElementById("pt-title").getAttribute("value") });

                    }
                }
            }
            // All collected entries are saved in one call, as in save().
            client.SaveTranslateList(inserts, "smt");
            client.Close();
        }
    }
}
