/*
 * Window that lists phrase pairs from a dictionary. Each key is shown with a copy button that puts
 * the value, a line break and the key on the clipboard. Clicking a key toggles a second line
 * showing its value. The search button replaces the dictionary with results from
 * LingoDBServerClient.getPromp and rebuilds the grid through the same Bind method. Bind and
 * txt_MouseDown apply the same layout rules, keyed on the 1-based position stored in each row's
 * StackPanel Tag: the first row gets a top margin, and the last row gets a bottom margin instead
 * of a separator line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows;
using CYVATEC.DrabeNor.WPF.LingoDBServerClient;
using CYVATEC.DrabeNor.WPF.ViewModel;

namespace CYVATEC.DrabeNor.WPF.UI
{
	/// <summary>
	/// PromptWin.xaml 的交互逻辑
	/// </summary>
	public partial class PromptWin : Window
	{
		/// <summary>
		/// txt_MouseDown looks up the clicked key in this dictionary, so it must be the one Bind
		/// last displayed.
		/// </summary>
		Dictionary<String, String> listpro = null;
		private string srccode=string.Empty, tgtcode=string.Empty;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="srcCode">源语言代码</param>
		/// <param name="tgtCode">目标语言代码</param>
		/// <param name="list">精选短语</param>
		public PromptWin(string srcCode, string tgtCode, Dictionary<String, String> list)
		{
			InitializeComponent();
			listpro = list;
			this.srccode = srcCode;
			this.tgtcode = tgtCode;
		}

		/// <summary>
		/// 窗口加载
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			// Before the list is built, closes any open windows named Zone or seek.
			foreach (Window win in Application.Current.Windows)
			{
				if (win.Name == "Zone" || win.Name == "seek")
				{
					win.Close();
				}
			}

			Bind(listpro);
		}

		/// <summary>
		/// 语言字符串
		/// </summary>
		/// <param name="LangCode">语言代码</param>
		/// <returns></returns>
		private string LangStr(string LangCode)
		{
			// Maps a language code to its native name, for example zs to 简体中文; any code not listed
			// returns an empty string.
			string res = string.Empty;
			switch (LangCode)
			{
				case "en":
					res = "English";
					break;
				case "fr":
					res = "Français";
					break;
				case "de":
					res = "Deutsch";
					break;
				case "ar":
					res = "العربية";
					break;
				case "es":
					res = "Español";
					break;
				case "it":
					res = "Italiano";
					break;
				case "ja":
					res = "日本語";
					break;
				case "ko":
					res = "한국어";
					break;
				case "pt":
					res = "Português";
					break;
				case "ru":
					res = "русский";
					break;
				case "zt":
					res = "繁體中文";
					break;
				case "zs":
					res = "简体中文";
					break;
			}
			return res;
		}

		/// <summary>
		/// 整个窗口的鼠标按下事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Window_MouseDown(object sender, MouseButtonEventArgs e)
		{
			if (e.LeftButton == MouseButtonState.Pressed)
			{
				// DragMove returns when the mouse button is released, and only then is the first
				// window named Zone closed.
				DragMove();
				foreach (Window win in Application.Current.Windows)
				{
					if (win.Name == "Zone")
					{
						win.Close();
						break;
					}
				}
			}
		}

		/// <summary>
		/// 关闭event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Button_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// 搜索
		/// </summary>
		/// <param name="list"></param>
		private void Bind(Dictionary<String, String> list)
		{
			RowDefinition row = null;
			TextBlock txtContent = null;
			StackPanel stack = null;
			Border border = null;
			Button btn = null;
			#region 搜索

			int len = 0;

			// A null or empty dictionary shows only the placeholder text and adds no rows.
			if (list != null && list.Count > 0)
			{
				this.txb_ts.Text = "*以下内容是精准翻译内容";

				foreach (KeyValuePair<string, string> dd in list)
				{
					// Entries with an empty key or value are skipped. len counts only the entries
					// shown, while a row is treated as last only when len equals list.Count.
					if (dd.Key != string.Empty && dd.Value != string.Empty)
					{
						len++;
						row = new RowDefinition();

						stack = new StackPanel();
						stack.Width = 320;

						// The tag holds the text to copy; for example, key a with value b copies
						// b, a line break, then a.
						btn = new Button() { HorizontalAlignment = HorizontalAlignment.Right, Style = this.Resources["btn_switch"] as Style, Tag = dd.Value + "\r\n" + dd.Key, Content = new TextBlock { Style = this.Resources["txt_a"] as Style, Text = "双语复制" } };
						btn.Click += Btn_Copy_Click;

						txtContent = new TextBlock() { Text = dd.Key, Style = this.Resources["txt_Trans"] as Style };
						txtContent.MouseDown += txt_MouseDown;
						// The Single tag marks the collapsed state that txt_MouseDown toggles.
						txtContent.Tag = "Single";
						txtContent.ToolTip = "点击显示双语内容";
						stack.Children.Add(btn);
						stack.Children.Add(txtContent);
						// Stores the 1-based position so that txt_MouseDown can reapply the first
						// and last row margins after rebuilding the panel.
						stack.Tag = len.ToString();
						#region 第一行

						if (len == 1)
							stack.Margin = new Thickness(0, 10, 0, 0);

						#endregion
						#region 最后一行

						if (len != list.Count)
						{
							border = new Border();
							border.Height = 0.5;
							border.Width = 300;
							border.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#CBCBCB"));
							border.Margin = new Thickness(0, 5, 0, 5);
							border.HorizontalAlignment = HorizontalAlignment.Left;
							stack.Children.Add(border);
						}
						else
							stack.Margin = new Thickness(0, 0, 0, 10);

						#endregion
						// Each entry gets its own new grid row, and its panel is placed in the row
						// just added.
						grid.RowDefinitions.Add(row);
						stack.SetValue(Grid.RowProperty, grid.RowDefinitions.Count - 1);
						grid.Children.Add(stack);
					}

				}
			}
			else
			{
				this.txb_ts.Text = "暂无内容";
			}

			#endregion
		}

		/// <summary>
		/// 双语复制
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void Btn_Copy_Click(object sender, RoutedEventArgs e)
		{
			Button txt = sender as Button;
			if (txt != null)
			{
				if (txt.Tag != null)
				{
					Clipboard.SetDataObject(txt.Tag.ToString());
				}
			}
		}

		/// <summary>
		/// 显示隐藏双语
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void txt_MouseDown(object sender, MouseButtonEventArgs e)
		{
			TextBlock txt = sender as TextBlock;
			TextBlock diao = null;
			// Finds the row's StackPanel so its contents can be rebuilt in place.
			StackPanel stack = PromptWin.FindParent<StackPanel>(txt);
			Button btn = null;
			if (txt.Tag != null)
			{
				// The panel is emptied and refilled in this order: a new copy button, the same
				// TextBlock, the value line when expanding, and the separator when this is not the
				// last row.
				stack.Children.Clear();
				// The value is looked up by the displayed key, and the indexer throws if listpro
				// no longer holds that key.
				btn = new Button() { HorizontalAlignment = HorizontalAlignment.Right, Style = this.Resources["btn_switch"] as Style, Tag = listpro[txt.Text] + "\r\n" + txt.Text, Content = new TextBlock { Style = this.Resources["txt_a"] as Style, Text = "双语复制" } };
				btn.Click += Btn_Copy_Click;
				stack.Children.Add(btn);
				stack.Children.Add(txt);
				#region 展开

				if (txt.Tag == "Single")
				{
					txt.Tag = "Double";
					txt.ToolTip = "点击隐藏双语内容";
					diao = new TextBlock() { Style = this.Resources["txt_Trans"] as Style, Text = listpro[txt.Text] };
					stack.Children.Add(diao);
				}
				else
				{
					txt.Tag = "Single";
					txt.ToolTip = " 点击显示双语内容";
				}

				#endregion

				// Reads back the position that Bind stored as a string.
				int num = Convert.ToInt32(stack.Tag);

				#region 第一行

				if (num == 1)
				{
					stack.Margin = new Thickness(0, 10, 0, 0);
				}

				#endregion
				#region 最后一行
				Border bor = null;
				if (num != listpro.Count)
				{
					bor = new Border();
					bor.Height = 0.5;
					bor.Width = 300;
					bor.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#CBCBCB"));
					bor.Margin = new Thickness(0, 5, 0, 5);
					bor.HorizontalAlignment = HorizontalAlignment.Left;
					stack.Children.Add(bor);
				}
				else
				{
					stack.Margin = new Thickness(0, 0, 0, 10);
				}
				#endregion
			}
		}

		/// <summary>
		/// 搜索（确认）
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Button_Click_1(object sender, RoutedEventArgs e)
		{
			// Clears the old rows and panels first, because Bind only appends.
			this.grid.RowDefinitions.Clear();
			this.grid.Children.Clear();
			listpro = null;
			LingoDBServerClient.LingoDBServerClient lc = new LingoDBServerClient.LingoDBServerClient();
			// Searches with the stored language codes, the text box contents and the account's
			// company key, passing 20, and then binds whatever comes back.
			listpro = lc.getPromp(this.srccode, this.tgtcode, this.teb_Seek.Text, ViewModelGlobal._Account.Companykey, 20);
			Bind(listpro);
		}


		/// <summary>
		/// 查找父级
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="i_dp"></param>
		/// <returns></returns>
		public static T FindParent<T>(DependencyObject i_dp) where T : DependencyObject
		{
			// Walks up the visual tree one parent at a time. It returns the nearest ancestor of
			// type T, or null once it reaches the root.
			DependencyObject dp = VisualTreeHelper.GetParent(i_dp);
			if (dp != null)
			{
				if (dp is T)
				{
					return (T)dp;
				}
				else
				{
					dp = (DependencyObject)FindParent<T>(dp);
					if (dp != null && dp is T)
					{
						return (T)dp;
					}
				}
			}
			return null;

		}
	}
}
