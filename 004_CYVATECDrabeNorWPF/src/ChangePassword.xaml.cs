/*
 * Dialog window that fills three text blocks from resource strings and renders <em> markers in the
 * first as orange runs. emStr rewrites the block's Text into styled inlines. Dragging the grid
 * moves the window, and Cancel closes it.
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
	public partial class _5KWords : Window, IComponentConnector
	{
		public _5KWords()
		{
			this.InitializeComponent();
			this.Word1.Text = Resource.Dialog.Word1;
			// emStr reads Text, so it must run after Text is assigned; it returns the same
			// TextBlock.
			this.Word1 = this.emStr(this.Word1);
			this.Word2.Text = Resource.Dialog.Word2;
			this.Word3.Text = Resource.Dialog.Word3;
		}

		private void Cancel_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}

		private TextBlock emStr(TextBlock tx)
		{
			// Text between an opening and closing tag always lands at an odd index, e.g.
			// "a<em>b</em>c" gives ["a","b","c"], so "b" at index 1 is orange.
			string[] parts = Regex.Split(tx.Text, "<em>|</em>");
			tx.Text = "";
			for (int i = 0; i < parts.Length; i++)
			{
				// Empty pieces are skipped without shifting the index, so "<em>x</em>" gives
				// ["","x",""] and x at index 1 still turns orange.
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
			// DragMove needs the left button held down, which this handler guarantees.
			this.DragMove();
		}
	}
}
