/*
 * Runs a tabbed browser window in which each tab hosts a Windows Forms WebBrowser inside a
 * WindowsFormsHost, with an address box, navigation buttons, a language menu and a favourites bar.
 * Handlers reach the selected tab's browser through GetCurrentWebBrowser, while webBind and
 * newTabcontrol wire the browser events. Browser_Navigated and tabControl_SelectionChanged copy
 * the page address back into txt_url, cutting a translation address down to its u= value. The
 * first item of the menu control holds the chosen language in its Name, and getUrllanguage reads
 * it to rebuild the address through urlTra.urlRegroups. Favourites come from an XML store through
 * urlTra; scBtn rebuilds the bar after an add or a successful delete, and the num field ties
 * together the delete and navigate clicks of overflow items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Text.RegularExpressions;
using CYVATEC.DrabeNor.Model;
using CYVATEC.DrabeNor.WPF.Lib;
using Wpf.Controls;
using System.Windows.Forms;
using System.ComponentModel;
using WebBrowser = System.Windows.Forms.WebBrowser;
using TextBox = System.Windows.Controls.TextBox;
using MenuItem = System.Windows.Controls.MenuItem;
using Button = System.Windows.Controls.Button;
using ContextMenu = System.Windows.Controls.ContextMenu;
using Cursors = System.Windows.Input.Cursors;

namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// sesameBrowse.xaml 的交互逻辑
    /// </summary>
    public partial class sesameBrowse : Window
    {
        /// <summary>
        /// Numbers the headers of tabs that the tab control adds by itself; tabControl_TabItemAdded
        /// reads it and then increments it, so the first such tab is "New Tab 1", the next "New Tab
        /// 2".
        /// </summary>
        int count = 1;
        /// <summary>
        /// Set to 1 after a favourite in the overflow menu is deleted, so menuitemClick does not
        /// navigate on the same click; menuitemClick then clears it. The delete item sits inside
        /// the favourite's menu item, and its Click bubbles up to that item.
        /// </summary>
        int num = 0;
        public sesameBrowse()
        {
            InitializeComponent();
            WindowState = WindowState.Maximized; 
            // Selection changes refresh the language header and the address box for the tab that
            // is now selected.
            tabControl.SelectionChanged += tabControl_SelectionChanged;
            txt_Bind();//文本框鼠标双击选中
            // Builds the favourites bar from the stored XML so that saved favourites appear as
            // soon as the window opens.
            scBtn();
        }
        /// <summary>
        /// 文本框绑定
        /// </summary>
        private void txt_Bind()
        {
            // Selecting all on focus and on double-click lets a typed address replace the old one
            // at once.
            txt_url.GotKeyboardFocus += (sender, e) =>
            {
                TextBox textbox = sender as TextBox;
                if (textbox != null) textbox.SelectAll();
            };
            txt_url.MouseDoubleClick += (sender, e) =>
            {
                TextBox textbox = sender as TextBox;
                if (textbox != null) textbox.SelectAll();
            };
            // The first click on an unfocused box is swallowed and turned into a focus change, so
            // the select-all from GotKeyboardFocus is not undone by the click placing the caret;
            // once the box is focused, clicks behave normally.
            txt_url.PreviewMouseLeftButtonDown += (sender, e) =>
            {
                TextBox textbox = sender as TextBox;
                if (textbox != null)
                {
                    if (!textbox.IsKeyboardFocusWithin)
                    {
                        e.Handled = true;
                        textbox.Focus();
                    }
                }
            };
        }
       /// <summary>
        /// 语言转换
       /// </summary>
        private void getUrllanguage()
        {
            // Builds the address to load from the text box and from the language held in the Name
            // of the menu's first item, which lang_Click sets.
            string url=txt_url.Text.Trim();
            MenuItem menuItem = (MenuItem)menu.Items[0];
            string lang = menuItem.Name;
            //处理当语言选择为自动  y或者为空
            switch (lang)
            {
                // Names "itemlang" and "y" mean no target language and leave the address
                // untouched; "CN" and "TW" become "zh-CN" and "zh-TW", and any other name is
                // passed on as it is.
                case "itemlang":
                case "y":
                    break;
                case "CN":
                    lang = "zh-CN";
                    break;
                case "TW":
                    lang = "zh-TW";
                    break;
            }
            //地址栏不为空，不是空白页并且不是选择源语言
            if (menuItem.Name != "itemlang" && menuItem.Name != "y")
            {
                if (txt_url.Text.Trim() != string.Empty && txt_url.Text != "about:blank")
                {
                    string type = "http";
                    if (url.Contains("&u=http"))
                    {
                        url = url.Substring(url.IndexOf("&u=http") + 3);
                    }
                    // The scheme is stripped and remembered in type for urlRegroups; if both
                    // strings occur, the https replace runs last and type ends as "https".
                    if (url.Contains("http://"))
                    {
                        url = url.Replace("http://", "");
                        type = "http";
                    }
                    if (url.Contains("https://"))
                    {
                        url = url.Replace("https://", "");
                        type = "https";
                    }                    
                    url = urlTra.urlRegroups(url, lang, type);
                }
            }
            // The address is loaded even when no language was applied, so this path also works as
            // a plain go.
            webBind(url);
        }
        /// <summary>
        /// 语言选择
        /// </summary>
        private void getLangmenu()
        {
           WebBrowser webBrowser = GetCurrentWebBrowser();
           MenuItem menuitem = (MenuItem)menu.Items[0];
            // With no browser in the selected tab, the header falls back to the plain "Language"
            // label and the default icon.
            if (webBrowser == null)
            {
                menuitem.Header = "Language";
                menuitem.Icon = new Image
                {
                    Source = new BitmapImage(new Uri("pack://application:,,,/Images/ico/d.png"))
                };
                return;
            }
            if (webBrowser.Url != null)
            {
                txt_url.Text = webBrowser.Url.ToString();
                Regex r;
                Match m;
                string url = webBrowser.Url.ToString();
                // The tl= value is taken as the target language; e.g. "...tl=zh-TW&u=..." gives
                // "zh-TW", which is mapped below to "TW". With no match, m.Value is empty and no
                // language item is found.
                r = new Regex(@"tl=(.*?)&u");
                m = r.Match(url);
                string lang = m.Value.Replace("tl=", "").Replace("&u", "");
                switch (lang)
                {
                    case "zh-CN":
                        lang = "CN";
                        break;
                    case "zh-TW":
                        lang = "TW";
                        break;
                }
                // Looks up the language item by name in itemlang's name scope, so the item names
                // must match these short codes.
                MenuItem menu2 = (MenuItem)itemlang.FindName(lang);
                if (menu2 != null)
                {
                    menuitem.Header = menu2.Header;
                    // The icon is copied into a new Image because a WPF element can have only one
                    // parent, so the same Image cannot be the icon of two menu items.
                    Image image = (Image)menu2.Icon;
                    if (image != null)
                    {
                        menuitem.Icon = new Image
                        {
                            Source = new BitmapImage(new Uri(image.Source.ToString()))
                        };
                    }
                    else
                    {
                        menuitem.Icon = new Image
                        {
                            Source = new BitmapImage(new Uri("pack://application:,,,/Images/ico/d.png"))
                        };
                    }
                }
                else
                {
                    // No matching item, which includes an address without tl=, shows "Source
                    // language".
                    menuitem.Header = "Source language";
                    menuitem.Icon = new Image
                    {
                        Source = new BitmapImage(new Uri("pack://application:,,,/Images/ico/d.png"))
                    };
                }
            }
            else
            {
                // A browser that has not loaded any page yet keeps the plain "Language" label.
                menuitem.Header = "Language";
                menuitem.Icon = new Image
                {
                    Source = new BitmapImage(new Uri("pack://application:,,,/Images/ico/d.png"))
                };
            }
        }
        /// <summary>
        /// 语言转换绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Applies the chosen language to the address in the text box and loads the result.
            getUrllanguage();
        }
        public void webBind(string url)
        {
            WebBrowser webBrowser = GetCurrentWebBrowser();
            try
            {
                this.Cursor = Cursors.Wait;
                // Removing before adding keeps a single TabItemAdded subscription however often
                // webBind runs.
                tabControl.TabItemAdded -= tabControl_TabItemAdded;
                tabControl.TabItemAdded += tabControl_TabItemAdded;
                // Returns early when no browser is selected; the finally block still resets the
                // cursor.
                if (webBrowser == null) return;
                webBrowser.DocumentTitleChanged += Browser_DocumentTitleChanged;
                webBrowser.Navigated += Browser_Navigated;
                webBrowser.ScriptErrorsSuppressed = true;
                webBrowser.Navigate(url);
                // DocumentCompletedcmd detaches itself when it runs, so it is attached again here
                // for each navigation.
                webBrowser.DocumentCompleted -= DocumentCompletedcmd;
                webBrowser.DocumentCompleted += DocumentCompletedcmd;
                webBrowser.NewWindow -= onNewWindows;
                webBrowser.NewWindow += onNewWindows;
            }
            catch
            {
                // On an exception, the raw text box address is loaded instead of the processed
                // one.
                webBrowser.Navigate(txt_url.Text);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        void tabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            getLangmenu();
            int i=tabControl.Items.Count;
            // An empty tab control closes the window, so closing the last tab ends the browser.
            if (i < 1)
            {
                Close();
            }
            var tabURL = GetCurrentWebBrowser();
            if (tabURL == null) return;
            txt_url.Text = "";
            // A tab that has not navigated anywhere shows about:blank.
            if (tabURL.Url == null) txt_url.Text = "about:blank";
            else
            {
                txt_url.Text = tabURL.Url.ToString();
                Regex r;
                Match m;
                string url = tabURL.Url.ToString();
                if (url.Contains("https://translate.googleusercontent.com/"))
                {
                    if (url.Contains("&usg"))
                    {
                        r = new Regex(@"u=(.*?)&usg");
                    }
                    else
                    {
                        r =new Regex(@"u=(.*)");
                    }
                    m = r.Match(url);
                    url = m.Value;
                    url = m.ToString().Replace("u=", "").Replace("&usg", "");
                }
                txt_url.Text = url;               
            }
            // Giving the box focus selects its text through the GotKeyboardFocus handler set in
            // txt_Bind.
            txt_url.Focus();
        }
        //获取TABITEM里的WEBBROSER
        private WebBrowser GetCurrentWebBrowser()
        {
            // Returns null when nothing is selected, when the tab content is not a
            // WindowsFormsHost, or when the hosted control is not a WebBrowser, so callers must
            // check the result.
            Wpf.Controls.TabItem tabItem = tabControl.SelectedItem as Wpf.Controls.TabItem;
            if (tabItem == null) return null;
            var host = tabItem.Content as System.Windows.Forms.Integration.WindowsFormsHost;
            if (host == null) return null;
            WebBrowser browser = host.Child as WebBrowser;
            return browser;
        }
        void tabControl_TabItemAdded(object sender, TabItemEventArgs e)
        {
            // Tabs that the tab control adds by itself arrive empty; each one gets a numbered
            // header and its own browser in a host.
            TextBlock textBlock = new TextBlock();
            textBlock.Text = "New Tab " + count++;
            textBlock.TextTrimming = TextTrimming.CharacterEllipsis;
            textBlock.TextWrapping = TextWrapping.NoWrap;
            // The address box is reset because the new tab has no page yet.
            txt_url.Text = "about:blank";
            e.TabItem.Header = textBlock;
            System.Windows.Forms.Integration.WindowsFormsHost host = new System.Windows.Forms.Integration.WindowsFormsHost();
            host.Margin = new Thickness(2);           
            WebBrowser webBrowser = new WebBrowser();
            // Only title and address handlers are attached here; the DocumentCompleted and
            // NewWindow handlers are added when webBind navigates this tab.
            webBrowser.DocumentTitleChanged += Browser_DocumentTitleChanged;
            webBrowser.Navigated += Browser_Navigated;
            host.Child = webBrowser;            
            e.TabItem.Content = host;
        }
        private void Browser_DocumentTitleChanged(object sender, EventArgs e)
        {
            WebBrowser webBrowser = sender as WebBrowser;
            if (webBrowser == null) return;
            // The header of the tab that holds the browser that raised the event is set.
            Wpf.Controls.TabItem tabItem = tabControl.Items.OfType<Wpf.Controls.TabItem>().FirstOrDefault(t => (t.Content as System.Windows.Forms.Integration.WindowsFormsHost)?.Child == webBrowser);
            // A new TextBlock with ellipsis trimming and no wrapping keeps a long title on one
            // line instead of widening the tab.
            TextBlock textBlock = new TextBlock();
            textBlock.Text = webBrowser.DocumentTitle;
            textBlock.TextTrimming = TextTrimming.CharacterEllipsis;
            textBlock.TextWrapping = TextWrapping.NoWrap;
            // A browser whose tab is no longer in the control matches no tab, and nothing changes.
            if (tabItem != null) tabItem.Header = textBlock;
        }
        private void Browser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            WebBrowser webBrowser = sender as WebBrowser;
            if (webBrowser == null) return;
            // Navigations in background tabs are ignored, so they do not overwrite the selected
            // tab's address.
            if (webBrowser != GetCurrentWebBrowser()) return;
            string url = webBrowser.Url.ToString();
            if (url.Contains("http://translate.googleusercontent.com/"))
            {
                Regex r;
                if (url.Contains("&usg"))
                {
                    r = new Regex(@"u=(.*?)&usg");
                }
                else
                {
                    r = new Regex(@"u=(.*)");
                }
                Match m = r.Match(url);
                url = m.Value;
                url = m.ToString().Replace("u=", "").Replace("&usg", "");
            }
            this.txt_url.Text = url;
            // Refreshes the language header from the new address after every navigation in the
            // selected tab.
            getLangmenu();
        }
        private void DocumentCompletedcmd(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Runs once per armed page load, after the document has finished loading.
            WebBrowser webbrowser = (WebBrowser)sender;
            try
            {
                HtmlDocument doc = webbrowser.Document;
                HtmlWindowCollection frames = doc.Window.Frames;
                // For a translation page, reads the document address of the first frame through
                // CorssDomainHelper and loads it in the whole browser, so the framed page is shown
                // directly.
                if (webbrowser.Url.ToString().Contains("http://translate.googleusercontent.com/") ||
                    webbrowser.Url.ToString().Contains("translate.google.com.hk/") ||
                    webbrowser.Url.ToString().Contains("translate.google.cn/")
                    )
                {
                    mshtml.IHTMLDocument2 doc2 = CorssDomainHelper.GetDocument2FromWindow(frames[0].DomWindow as mshtml.IHTMLWindow2);
                    string json = doc2.url;
                    webbrowser.Navigate(json);
                }
                // NewWindow is attached again so that links which would open a window open a tab
                // instead.
                webbrowser.NewWindow -= onNewWindows;
                webbrowser.NewWindow += onNewWindows;
            }
            catch
            {
                // Reached when reading the frame fails, e.g. when the page has no frames and
                // frames[0] throws. The address box is cut to its u= value and loaded, and the
                // language header is reset to "Source language".
                string url = this.txt_url.Text;
                if (url.Contains("http://translate.googleusercontent.com/") ||
                    url.Contains("translate.google.com.hk/") ||
                    url.Contains("translate.google.com/")
                    )
                {
                    Regex r;
                    if (url.Contains("&usg"))
                    {
                        r = new Regex(@"u=(.*?)&usg");
                    }
                    else
                    {
                        // Without "&usg", the pattern "u=(.*?).*" still takes the rest of the
                        // address, because the trailing .* is greedy.
                        r = new Regex(@"u=(.*?).*");
                    }
                    Match m = r.Match(url);
                    url = m.Value;
                    url = m.ToString().Replace("u=", "").Replace("&usg", "");
                }
                txt_url.Text = url;
                webbrowser.Navigate(txt_url.Text);
                MenuItem menuItem = (MenuItem)menu.Items[0];
                menuItem.Header = "Source language";
                menuItem.Icon = new Image
                {
                    Source = new BitmapImage(new Uri("pack://application:,,,/Images/ico/d.png"))
                };
            }
            finally
            {
                // Detaching here means the handler acts on a single page load; webBind and the
                // back button attach it again.
                webbrowser.DocumentCompleted -= DocumentCompletedcmd;
            }
        }
        private void onNewWindows(object sender, CancelEventArgs e)
        {
            // Cancelling stops the browser from opening its own window, and the link's target is
            // opened in a new tab instead.
            e.Cancel = true;
            WebBrowser wb = (WebBrowser)sender;
            // The target is read from the href of the document's active element, so it depends on
            // the clicked link holding focus; an empty href opens nothing.
            dynamic url = wb.Document.ActiveElement.GetAttribute("href").ToString();
            if (url != "")
            {
                newTabcontrol(url);
            }
        }

        /// <summary>
        /// 自定义TABITEM方法
        /// </summary>
        /// <param name="url">绑定的URL</param>
        public void newTabcontrol(string url)
        {
            // For translation addresses, the language header is set to "Source language" with the
            // default icon.
            if (url.Contains("http://translate.googleusercontent.com/") ||
                url.Contains("translate.google.com.hk/") ||
                url.Contains("translate.google.com/")
                )
            {
                MenuItem menuItem = (MenuItem)menu.Items[0];
                menuItem.Header = "Source language";
                menuItem.Icon = new Image
                {
                    Source = new BitmapImage(new Uri("pack://application:,,,/Images/ico/d.png"))
                };
            }
            // The header is left unset here; Browser_DocumentTitleChanged fills it in once the
            // page title arrives.
            Wpf.Controls.TabItem tabItem = new Wpf.Controls.TabItem();
            System.Windows.Forms.Integration.WindowsFormsHost host = new System.Windows.Forms.Integration.WindowsFormsHost();
            host.Margin = new Thickness(2);
            WebBrowser webBrowser = new WebBrowser();
            tabControl.SelectionChanged += tabControl_SelectionChanged;
            // Script error dialogs are suppressed before navigation starts, as in webBind.
            webBrowser.ScriptErrorsSuppressed = true;
            webBrowser.Navigate(url);
            webBrowser.DocumentTitleChanged += Browser_DocumentTitleChanged;
            webBrowser.Navigated += Browser_Navigated;
            webBrowser.NewWindow -= onNewWindows;
            webBrowser.NewWindow += onNewWindows;
            host.Child = webBrowser;
            tabItem.Content = host;
            tabControl.Items.Add(tabItem);
        }

        /// <summary>
        /// 后退
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Back button: any exception is swallowed, and finally restores the cursor.
            try
            {
                this.Cursor = Cursors.Wait;
                WebBrowser webBrowser = GetCurrentWebBrowser();
                webBrowser.ScriptErrorsSuppressed = true;
                if (webBrowser == null) return;
                webBrowser.GoBack();
                webBrowser.NewWindow -= onNewWindows;
                webBrowser.NewWindow += onNewWindows;
                webBrowser.Navigated += Browser_Navigated;
                webBrowser.DocumentTitleChanged += Browser_DocumentTitleChanged;
                tabControl.SelectionChanged += tabControl_SelectionChanged;
                // DocumentCompletedcmd is armed again so that a translation page reached by going
                // back is unwrapped again.
                webBrowser.DocumentCompleted -= DocumentCompletedcmd;
                webBrowser.DocumentCompleted += DocumentCompletedcmd;
            }
            catch
            {
                return;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// 前进
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Wait;
                WebBrowser webBrowser = GetCurrentWebBrowser();
                webBrowser.ScriptErrorsSuppressed = true;
                if (webBrowser == null) return;
                // Forward mirrors the back handler but does not arm DocumentCompletedcmd again.
                webBrowser.GoForward();
                webBrowser.NewWindow -= onNewWindows;
                webBrowser.NewWindow += onNewWindows;
                webBrowser.Navigated += Browser_Navigated;
                webBrowser.DocumentTitleChanged += Browser_DocumentTitleChanged;
                tabControl.SelectionChanged += tabControl_SelectionChanged;
            }
            catch
            {
                return;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Wait;
                WebBrowser webBrowser = GetCurrentWebBrowser();
                webBrowser.ScriptErrorsSuppressed = true;
                if (webBrowser == null) return;
                // Loads the fixed home address in the current tab.
                webBrowser.Navigate("http://www.baidu.com");
                webBrowser.NewWindow -= onNewWindows;
                webBrowser.NewWindow += onNewWindows;
                webBrowser.Navigated += Browser_Navigated;
                webBrowser.DocumentTitleChanged += Browser_DocumentTitleChanged;
                tabControl.SelectionChanged += tabControl_SelectionChanged;
            }
            catch
            {
                return;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Wait;
                WebBrowser webBrowser = GetCurrentWebBrowser();
                webBrowser.ScriptErrorsSuppressed = true;
                if (webBrowser == null) return;
                // Refresh goes through the document's ExecCommand, so a tab with no document
                // throws and the catch ignores the click.
                webBrowser.Document.ExecCommand("Refresh", false, null);
                webBrowser.NewWindow -= onNewWindows;
                webBrowser.NewWindow += onNewWindows;
                webBrowser.Navigated += Browser_Navigated;
                webBrowser.DocumentTitleChanged += Browser_DocumentTitleChanged;
                tabControl.SelectionChanged += tabControl_SelectionChanged;
            }
            catch 
            {
                return;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// 收藏夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click_5(object sender, RoutedEventArgs e)
        {
            WebBrowser webBrowser = GetCurrentWebBrowser();
            if (webBrowser != null)
            {
                // A missing address or title becomes an empty string, and if either is empty,
                // nothing is saved.
                string url = webBrowser.Url == null ? "" : webBrowser.Url.ToString();
                string urlTitle = webBrowser.DocumentTitle == null ? "" : webBrowser.DocumentTitle;
                List<URL> urllist = readFile();
                if (urlTitle != "" && url != "")
                {
                    // A page whose title is already stored is not added again; duplicates are
                    // found by title, not by address.
                    URL uTitle = urlTra.GetByTitle(urlTitle);
                    if (uTitle == null)
                    {
                        // The new ID is one more than the ID of the last entry in file order; e.g.
                        // entries with IDs 0, 1, 4 give 5, and an empty store gives 0.
                        int maxid = urllist.Count > 0 ? urllist[urllist.Count - 1].ID : 0;
                        URL newurl = new URL();
                        newurl.urlTitle = urlTitle;
                        newurl.url = url;
                        newurl.dt = DateTime.Now;
                        newurl.ID = urllist.Count == 0 ? 0 : maxid + 1;
                        bool flag = urlTra.InsertNode(newurl);
                        // The bar is rebuilt whether or not InsertNode reported success.
                        scBtn();
                    }
                }
            }
        }
        /// <summary>
        /// 读取XML文件
        /// </summary>
        public List<URL> readFile()
        {
            List<URL> urllist = new List<URL>();
            urllist = urlTra.ToList(urlTra.LoadXML());
            return urllist;
        }
        /// <summary>        
        /// 通过读取XML文件生成收藏夹
        /// </summary>
        public void scBtn()
        {
            // Clearing the grid first lets scBtn be called after a change to rebuild the bar from
            // scratch.
            this.grid.Children.Clear();
            List<URL> urllist = readFile();
            // Sorted by saved time, oldest first, so the first five saved favourites get buttons
            // and later ones go into the overflow menu.
            IOrderedEnumerable<URL> entities = urllist.OrderBy(a => a.dt);
            urllist = entities.ToList<URL>();
            if (urllist.Count > 0)
            {
                System.Windows.Controls.Menu menu1 = null;
                MenuItem menuitem = null;
                // More than five entries add a ">>" menu in grid column 5, and entries from index
                // 5 on become its items.
                if (urllist.Count > 5)
                {
                    System.Windows.Controls.Primitives.UniformGrid u = new System.Windows.Controls.Primitives.UniformGrid();
                    menu1 = new System.Windows.Controls.Menu();
                    menuitem = new MenuItem();
                    menu1.Margin = new Thickness(5);
                    menu1.Background = Brushes.WhiteSmoke;
                    menuitem.Header = ">>";
                    menuitem.Background = Brushes.WhiteSmoke;
                    menu1.Items.Add(menuitem);
                    u.SetValue(Grid.ColumnProperty, 5);
                    u.Children.Add(menu1);
                    grid.Children.Add(u);
                }

                for (int i = 0; i < urllist.Count; i++)
                {
                    // Each entry's delete item is named "item" plus its ID, which itemdelClick
                    // parses back; e.g. ID 12 gives "item12".
                    MenuItem menu2 = new MenuItem();
                    menu2.Header = "delete";
                    menu2.Name = "item" + urllist[i].ID.ToString();
                    menu2.Background = Brushes.White;
                    menu2.Icon = new Image
                    {
                        Source = new BitmapImage(new Uri("pack://application:,,,/Images/ico/del.png"))
                    };
                    
                    menu2.Click += itemdelClick;                    
                    // The first five entries become buttons in grid columns 0 to 4, each with its
                    // delete item in a right-click menu.
                    if (i < 5)
                    {
                        System.Windows.Controls.Primitives.UniformGrid sc = new System.Windows.Controls.Primitives.UniformGrid();
                        Button btn = new Button();                        
                        ContextMenu cxm = new ContextMenu();
                        cxm.Background = Brushes.White;
                        btn.ContextMenu = cxm;                       
                        cxm.Items.Add(menu2);
                        sc.SetValue(Grid.ColumnProperty, i);
                        btn.Click += btnClick;
                        Color c = Color.FromArgb(0, 0, 0, 0);
                        // Titles longer than eight characters are cut to seven plus "..."; e.g.
                        // "Homepage Portal" shows "Homepag...", while a title of exactly eight
                        // characters is shown whole.
                        btn.Content = urllist[i].urlTitle.Length > 8 ? urllist[i].urlTitle.Substring(0, 7) + "..." : urllist[i].urlTitle;
                        btn.Width = 100;
                        btn.Background = new SolidColorBrush(c);
                        btn.BorderBrush = new SolidColorBrush(c);
                        btn.Margin = new Thickness { Bottom = 5, Left = 5, Right = 5, Top = 5 };
                        // The tooltip holds the title and the address joined by "\r"; btnClick and
                        // menuitemClick split on it and take the second part as the address.
                        btn.ToolTip = urllist[i].urlTitle + "\r" + urllist[i].url;
                        sc.Children.Add(btn);
                        this.grid.Children.Add(sc);
                    }
                    else
                    {
                        // Overflow entries become submenu items under ">>", and each one holds its
                        // own delete item as a child.
                        MenuItem menuitem2 = new MenuItem();
                        menuitem2.Name = "menuitem" + urllist[i].ID.ToString();
                        menuitem2.Header = urllist[i].urlTitle.Length > 8 ? urllist[i].urlTitle.Substring(0, 7) + "..." : urllist[i].urlTitle;
                        menuitem2.ToolTip = urllist[i].urlTitle + "\r" + urllist[i].url;
                        menuitem2.Click += menuitemClick;
                        
                        menuitem2.Items.Add(menu2);
                        menuitem.Items.Add(menuitem2);
                    }
                }
            }
        }
        /// <summary>
        /// 收藏夹btn跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnClick(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            string url = btn.ToolTip.ToString();
            url = url.Split('\r')[1];
            webBind(url.Trim());
        }
        /// <summary>
        /// 收藏夹menuitem跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void menuitemClick(object sender, RoutedEventArgs e)
        {
            MenuItem menuitem = (MenuItem)sender;
            if (num == 0)
            {              
                    string url = menuitem.ToolTip.ToString();
                    url = url.Split('\r')[1];
                    webBind(url.Trim());             
            }
            // Cleared on every click so that the next plain click on an entry navigates again.
            num = 0;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void itemdelClick(object sender, RoutedEventArgs e)
        {
            num = 0;
            MenuItem menuitem = (MenuItem)sender;
           // Recovers the ID from the name set in scBtn; e.g. "item12" gives 12.
           int id=Convert.ToInt32( menuitem.Name.Replace("item",""));
            bool flag = urlTra.DelNode(id);
            if (flag)
            {
                // Only delete items inside an overflow entry have a MenuItem parent; those on
                // buttons sit in a ContextMenu, so num stays 0 for them.
                num = menuitem.Parent is MenuItem ? 1 : 0;
                // The bar is rebuilt only when DelNode reports success.
                scBtn();
            }
        }
        //语言选择
        private void lang_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menulang = (MenuItem)sender;
            MenuItem menuItem = (MenuItem)menu.Items[0];
            string header = menulang.Header.ToString();
            string name = menulang.Name;
            // The chosen item's Name is copied onto the first menu item, where getUrllanguage
            // reads it; Header and ToolTip show its label.
            menuItem.Name = name;
            menuItem.Header = header;
            menuItem.ToolTip = header;
            Image image = (Image)menulang.Icon;
            // A language item without an icon falls back to the default image.
            if (image != null)
            {
                menuItem.Icon = new Image
                {
                    Source = new BitmapImage(new Uri(image.Source.ToString()))
                };
            }
            else
            {
                menuItem.Icon = new Image
                {
                    Source = new BitmapImage(new Uri("pack://application:,,,/Images/ico/d.png"))
                };
            }
            // Loads at once so the new language is applied to the current address.
            getUrllanguage();
        }
    }


}
