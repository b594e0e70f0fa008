/*
 * Declares two property-only data classes and the code-behind of a WPF window whose constructor
 * does nothing but build the window from its XAML markup.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Web;
using System.Windows.Threading;
using CYVATEC.DrabeNor.MsgBox;
using System.Web.Script.Serialization;

namespace CYVATEC.DrabeNor.WPF
{
    public class URL
    {
        public int ID { get; set; }
        public string urlTitle { get; set; }
        public string url { get; set; }
        public DateTime dt { get; set; }
    }
    public class Langes
    {
        public string name { set; get; }
        public string name_sx { set; get; }
    }
    /// <summary>
    /// sesameLingo.xaml 的交互逻辑
    /// </summary>
    public partial class sesameLingo : Window
    {
        public sesameLingo()
        {
            // Builds the controls declared in the XAML, so any named elements stay null until this
            // call has run.
            InitializeComponent();
        }
    }
}
