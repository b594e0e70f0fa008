// Stand-in for Awesomium.Windows.Controls.WebControl (the Awesomium browser engine's WPF control,
// not served by NuGet). No engine is rebuilt: the page named by Source is shown in the
// framework's own WPF WebBrowser.
using System;
using System.Windows.Controls;

namespace Awesomium.Windows.Controls
{
    public class WebControl : ContentControl
    {
        private readonly WebBrowser browser = new WebBrowser();
        private Uri source;

        public WebControl()
        {
            Content = browser;
        }

        /// <summary>
        /// The address shown; setting it loads that page.
        /// </summary>
        public Uri Source
        {
            get { return source; }
            set
            {
                source = value;
                browser.Source = value;
            }
        }
    }
}
