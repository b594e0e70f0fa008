/*
 * Window that shows one resource message in Word1 as plain text; the Cancel and Buy buttons both
 * just close it, and dragging the grid moves it.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace CYVATEC.DrabeNor.WPF
{
	public partial class WordsOver : Window, IComponentConnector
	{
		public WordsOver()
		{
			this.InitializeComponent();
			this.Word1.Text = Resource.Dialog.WordOver1;
		}

		private void Cancel_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}

		private TextBlock emStr(TextBlock tx)
		{
			// Odd indexes hold the text between <em> and </em>, e.g. "a<em>b</em>c" colours "b"
			// orange; empty pieces are skipped but keep their index.
			string[] parts = Regex.Split(tx.Text, "<em>|</em>");
			// Clearing Text first removes the tagged string before the spans are added as inlines.
			tx.Text = "";
			for (int i = 0; i < parts.Length; i++)
			{
				if (parts[i] != string.Empty)
				{
					Span span = new Span(new Run(parts[i]));
					span.FontSize = 12.0;
					if (i % 2 != 0 && i > 0)
					{
						span.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#ff6400"));
					}
					else
					{
						span.Foreground = Brushes.Black;
					}
					tx.Inlines.Add(span);
				}
			}
			return tx;
		}

		private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			this.DragMove();
		}

		private void Button_Buy_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}
	}
}
