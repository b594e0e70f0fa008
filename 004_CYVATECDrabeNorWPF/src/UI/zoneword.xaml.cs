/*
 * A small popup that appears where text was selected and offers two translation directions built
 * from the saved language pair. The SelectIt ActiveX control reports each selection; the handler
 * stores the text in the static srcLangStr and the point in sesameOpen2.x/y, then opens a new
 * Zoneword there. The menu items pick a direction and call Translate, and TranslateComplate puts
 * the result on the clipboard and closes the windows. Global mouse hooks close this popup, along
 * with some other named windows, when the user clicks away. Handlers are detached on Closed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using CYVATEC.DrabeNor.WPF.LingoDBServerClient;
using CYVATEC.DrabeNor.WPF.ViewModel;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.WPF.Model;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// zoneword.xaml 的交互逻辑
    /// </summary>
    public partial class Zoneword : Window
    {
        /// <summary>
        /// Static so that text captured by one instance's selection handler is seen by the new
        /// instance it opens, in Button_Click and TranslateComplate.
        /// </summary>
        public static string srcLangStr = string.Empty;
        private string GId = string.Empty;
        private string tgtLangCode = string.Empty;
        private string srcLangCode = string.Empty;
        private string tgtLangStr = string.Empty;

        /// <summary>
        /// Mouse position recorded on Loaded; the prompt window opens at an offset of (10, 30) from
        /// it.
        /// </summary>
        public static int ZoneX;
        public static int ZoneY;

        /// <summary>
        /// Binds the standard COM self-registration export of SelectIt.ocx, which returns an
        /// HRESULT; each constructor call registers the control again.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SelectIt.ocx")]
        public static extern int DllRegisterServer();

        public Zoneword()
        {
            InitializeComponent();
            int result = Zoneword.DllRegisterServer();

            OpenLangCode ol = XMLManager.GetOpenLangCode();

            // The first line shows source to target and the second the reverse, each with a
            // full-name tooltip.
            txt1_Src.Text = urlTra.LanguageZone(ol.srcLangCode);
            txt1_Tgt.Text = urlTra.LanguageZone(ol.tgtLangCode);

            txt2_Src.Text = urlTra.LanguageZone(ol.tgtLangCode);
            txt2_Tgt.Text = urlTra.LanguageZone(ol.srcLangCode);

            Bor1.ToolTip = urlTra.LanguageShow(ol.srcLangCode) + "->" + urlTra.LanguageShow(ol.tgtLangCode);
            Bor2.ToolTip = urlTra.LanguageShow(ol.tgtLangCode) + "->" + urlTra.LanguageShow(ol.srcLangCode);

            // HookManager is static and would otherwise keep this window alive and calling into
            // it. Removing with new delegate instances works because delegates compare equal on
            // target and method.
            this.Closed += (s, args) =>
            {
                AdrHook.HookManager.MouseUp -= new System.Windows.Forms.MouseEventHandler(HookManager_MouseUp);
                AdrHook.HookManager.MouseClick -= new System.Windows.Forms.MouseEventHandler(HookManager_MouseClick);
            };

            test();

        }
        private void MenuItem1_click(object sender, RoutedEventArgs e)
        {

            // Marks the chosen direction blue (#00B0F0) and the other grey (#CBCBCB).
            txt2_Src.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#CBCBCB"));
            txt2_Tgt.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#CBCBCB"));

            txt1_Src.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#00B0F0"));
            txt1_Tgt.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#00B0F0"));





            // Acts only on the first open window named Zone: it moves that window to the last
            // selection point, sets the codes and translates.
            foreach (Window win in System.Windows.Application.Current.Windows)
            {
                if (win.Name == "Zone")
                { //只能有一个实例 
                    win.Top = sesameOpen2.y;
                    win.Left = sesameOpen2.x;

                    OpenLangCode ol = XMLManager.GetOpenLangCode();
                    // First direction: source and target as saved in the settings.
                    tgtLangCode = ol.tgtLangCode;
                    srcLangCode = ol.srcLangCode;
                    Translate();

                    // Removing before adding keeps a single click subscription no matter how often
                    // a direction is picked.
                    AdrHook.HookManager.MouseClick -= new System.Windows.Forms.MouseEventHandler(HookManager_MouseClick);
                    AdrHook.HookManager.MouseClick += new System.Windows.Forms.MouseEventHandler(HookManager_MouseClick);

                    break;
                }



            }
        }
        /// <summary>
        /// Any global mouse click closes every open window named RemindShow or DialogShow.
        /// </summary>
        private void HookManager_MouseClick(object sender, System.EventArgs e)
        {
            foreach (Window win in System.Windows.Application.Current.Windows)
            {
                if (win.Name == "RemindShow" || win.Name == "DialogShow")
                { //只能有一个实例 
                    win.Close();
                }

            }
        }
        private void MenuItem2_click(object sender, RoutedEventArgs e)
        {
            txt2_Src.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#00B0F0"));
            txt2_Tgt.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#00B0F0"));

            txt1_Src.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#CBCBCB"));
            txt1_Tgt.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#CBCBCB"));

            foreach (Window win in System.Windows.Application.Current.Windows)
            {
                if (win.Name == "Zone")
                { //只能有一个实例 
                    win.Top = sesameOpen2.y;
                    win.Left = sesameOpen2.x;

                    OpenLangCode ol = XMLManager.GetOpenLangCode();
                    // Second direction: the saved codes are swapped.
                    tgtLangCode = ol.srcLangCode;
                    srcLangCode = ol.tgtLangCode;
                    Translate();

                    AdrHook.HookManager.MouseClick -= new System.Windows.Forms.MouseEventHandler(HookManager_MouseClick);
                    AdrHook.HookManager.MouseClick += new System.Windows.Forms.MouseEventHandler(HookManager_MouseClick);
                    break;
                }
            }
        }
        public void Translate()
        {
        }

        /// <summary>
        /// 获取译文
        /// </summary>
        private void TranslateComplate(string tgtText)
        {
            // In bilingual mode the copied text is the translation, then CRLF, then the source:
            // "Hallo" and "Hello" give "Hallo\r\nHello".
            if (CYVATEC.DrabeNor.WPF.ViewModel.ViewModelGlobal._OptionInfo.BilingualModel) tgtLangStr = tgtText + "\r\n" + srcLangStr;
            else
                tgtLangStr = tgtText;

            
                // Invoke runs synchronously on the UI thread, which the clipboard and the window
                // calls require, so a caller on another thread waits until this is done.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        Clipboard.SetDataObject(tgtLangStr);

                        foreach (Window win in System.Windows.Application.Current.Windows)
                        {
                            // Closes only the first window named seek, then this popup.
                            if (win.Name == "seek")
                            {
                                win.Close();
                                break;
                            }

                        }
                        this.Close();

                    }
                    catch (Exception ex)
                    {
                        ViewModelGlobal.WriteLog("error - TranslateComplate:" + ex.Message);
                    }
                    finally
                    {

                    }
                }));
           

          
        }


        /// <summary>
        /// Moves the Zone window to the selection point and closes Prompt and seek windows. Because
        /// the loop stops at Zone, only those listed before Zone in Application.Windows are closed.
        /// </summary>
        private void test()
        {
            foreach (Window win in System.Windows.Application.Current.Windows)
            {
                if (win.Name == "Zone")
                {
                    win.Top = sesameOpen2.y;
                    win.Left = sesameOpen2.x;
                    break;
                }
                if (win.Name == "Prompt" || win.Name == "seek")
                {
                    win.Close();
                }
            }
        }

        /// <summary>
        /// Raised by the SelectIt control when text is selected; it records the point and text,
        /// moves this window 10 units below the point and opens a fresh popup there.
        /// </summary>
        private void axWmp_OnSelected(object sender, AxSELECTITLib._DSelectItEvents_OnSelectedEvent e)

        {
            sesameOpen2.x = e.iPosX;
            sesameOpen2.y = e.iPosY;

            srcLangStr = string.Empty;
            // The "<" character is replaced with its URL encoding, so "a<b" is stored as "a%3Cb".
            srcLangStr = e.sText.Replace("<", "%3C");
            this.Top = sesameOpen2.y + 10;
            this.Left = sesameOpen2.x;

            this.Topmost = true; 
             
            // The new instance runs the full constructor, so it registers the control again and
            // rebuilds the direction labels.
            Zoneword word = new Zoneword();
            word.Top = sesameOpen2.y;
            word.Left = sesameOpen2.x;

            word.Show();

            foreach (Window win in System.Windows.Application.Current.Windows)
            {
                if (win.Name == "Zone")
                { //只能有一个实例 
                    // Like the click handler, removing before adding keeps one MouseUp handler
                    // on the hook however often text is selected.
                    AdrHook.HookManager.MouseUp -= new System.Windows.Forms.MouseEventHandler(HookManager_MouseUp);
                    AdrHook.HookManager.MouseUp += new System.Windows.Forms.MouseEventHandler(HookManager_MouseUp);
                    break;
                }

            }

        }
        private void HookManager_MouseUp(object sender, System.EventArgs e)
        {
            // The position is relative to this window's top-left corner. The popup closes only
            // when the mouse is released both left of and above it; a release below or to the
            // right does not close it.
            Point postion = Mouse.GetPosition(this);

            if (postion.X < 0 && postion.Y < 0)
            {
                this.Close();
            }


        }



        private void Window_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Dragging with the left button moves this borderless popup.
            if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                DragMove();
            }

        }

        private void Zone_Loaded(object sender, RoutedEventArgs e)
        {

            // Subscribes the global mouse-up check once per instance, using the same
            // remove-then-add pattern.
            AdrHook.HookManager.MouseUp -= new System.Windows.Forms.MouseEventHandler(HookManager_MouseUp);
            AdrHook.HookManager.MouseUp += new System.Windows.Forms.MouseEventHandler(HookManager_MouseUp);


            ZoneX = MouseSimulator.X;
            ZoneY = MouseSimulator.Y;




            test();
            return;
        }



        private void Button_Click(object sender, RoutedEventArgs e)
        {
            LingoDBServerClient.LingoDBServerClient lc = new LingoDBServerClient.LingoDBServerClient();
            OpenLangCode ol = XMLManager.GetOpenLangCode();
            // Requests suggestions for the selected text from the server for the saved language
            // pair and the account's company key, with a limit argument of 10. The returned
            // dictionary is shown in a PromptWin.
            Dictionary<string, string> dic = lc.getPromp(ol.srcLangCode, ol.tgtLangCode, srcLangStr, ViewModelGlobal._Account.Companykey, 10);
            PromptWin pw = new PromptWin(ol.srcLangCode, ol.tgtLangCode, dic);
            pw.Show();
            // The position is set after Show, so the window opens at its default place and then
            // moves to the recorded mouse point.
            pw.Left = ZoneX + 10;
            pw.Top = ZoneY + 30;

        }

        private void Button_MouseMove(object sender, MouseEventArgs e)
        {

            // A hover preview: btn1 highlights the first direction, and any other button the
            // second.
            Button btn = sender as Button;
            if (btn.Name == "btn1")
            {

                txt2_Src.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#CBCBCB"));
                txt2_Tgt.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#CBCBCB"));


                txt1_Src.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#00B0F0"));
                txt1_Tgt.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#00B0F0"));

            }
            else
            {

                txt2_Src.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#00B0F0"));
                txt2_Tgt.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#00B0F0"));


                txt1_Src.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#CBCBCB"));
                txt1_Tgt.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#CBCBCB"));




            }


        }

    }
}
