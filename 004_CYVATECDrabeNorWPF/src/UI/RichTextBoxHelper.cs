using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Collections.Generic;
using CYVATEC.DrabeNor.WPF.Lib;

namespace CYVATEC.DrabeNor.WPF.UI
{
    public class RichTextBoxHelper : DependencyObject//依赖
    {
        public static string GetDocumentXaml(DependencyObject obj)
        {
            return (string)obj.GetValue(DocumentXamlProperty);
        }

        public static void SetDocumentXaml(DependencyObject obj, string value)
        {
            obj.SetValue(DocumentXamlProperty, value);
        }

        /// <summary>
        /// Lazy match, so "&lt;em&gt;a&lt;/em&gt;x&lt;em&gt;b&lt;/em&gt;" yields "a" and "b", not
        /// one span running across both.
        /// </summary>
        private static Regex _getStr = new Regex("(?<=<em>)(.*?)(?=</em>)");
        private static Regex _getStrs = new Regex("<em>|</em>");
        //正则效果筛选
        public static readonly DependencyProperty DocumentXamlProperty =
            DependencyProperty.RegisterAttached("DocumentXaml", typeof(string), typeof(RichTextBoxHelper), new FrameworkPropertyMetadata()
            {
                BindsTwoWayByDefault = true,
                PropertyChangedCallback = (obj, e) =>
                {
                    var richTextBox = (RichTextBox)obj;

                    string xaml = GetDocumentXaml(richTextBox);
                    FlowDocument doc = new FlowDocument();
                    Paragraph paragraph = new Paragraph();
                    MatchCollection matchCollection = _getStr.Matches(xaml);
                    List<string> list = new List<string>();
                    foreach (var item in matchCollection)
                    {
                        list.Add(item.ToString());
                    }

                    // Splitting on the tags gives the text between them in order; "x <em>y</em> z"
                    // gives "x ", "y", " z".
                    string[] strs = _getStrs.Split(xaml);

                    foreach (var item2 in strs)
                    {
                        // The piece is decoded only for display; the red test below compares the
                        // raw piece.
                        Run run = new Run(SpellAPIAndSqlMethods.StringChangeBack(item2));
                        // Colour is chosen by text equality, so any piece equal to some emphasised
                        // text turns red.
                        if (list.Contains(item2))
                            run.Foreground = Brushes.Red;
                        paragraph.Inlines.Add(run);
                    }
                    doc.Blocks.Add(paragraph);
                    // The whole document is rebuilt as one paragraph on every change to the
                    // property.
                    richTextBox.Document = doc;
                }
            });//控件监听事件
    }
}
