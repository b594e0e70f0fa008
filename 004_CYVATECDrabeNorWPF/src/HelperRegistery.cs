using System.Windows;

namespace CYVATEC.DrabeNor.WPF
{
    public class HelperRegistery
    {
        public static WebBrowserHelper GetHelperInstance(DependencyObject d)
        {
            return (WebBrowserHelper)d.GetValue(HelperInstanceProperty);
        }

        public static void SetHelperInstance(DependencyObject d, WebBrowserHelper value)
        {
            d.SetValue(HelperInstanceProperty, value);
        }

        /// <summary>
        /// Attached property holding one WebBrowserHelper per element. The default is null, so
        /// GetHelperInstance returns null until SetHelperInstance has run on that element.
        /// </summary>
        public static readonly DependencyProperty HelperInstanceProperty =
           DependencyProperty.RegisterAttached("HelperInstance", 
                                               typeof(WebBrowserHelper), 
                                               typeof(HelperRegistery), 
                                               new FrameworkPropertyMetadata(null));
    }
}
