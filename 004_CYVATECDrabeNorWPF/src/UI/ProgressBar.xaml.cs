/*
 * Progress window that, on load, watches the static ExportProgressStatus fields from a background
 * task while an export is marked as running. It redraws the bar, the percentage and a status line
 * about every 5 ms through the Dispatcher. It stops once current + 1 reaches the total, the total
 * is 0, or the break flag is set. Unless the run was broken off, it shows the finished state for
 * 1.3 seconds. It then resets every shared flag and counter and closes. The button only sets the
 * wait and break flags, and whatever produces the progress has to act on them.
 */
using System;
using System.Threading.Tasks;
using CYVATEC.DrabeNor.WPF.Lib;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace CYVATEC.DrabeNor.WPF.UI
{
	/// <summary>
	/// progressBar.xaml 的交互逻辑
	/// </summary>
	public partial class ProgressBar : Window
	{
		public ProgressBar(Window par)
		{
			InitializeComponent();
			this.Owner = par;
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			if (ExportProgressStatus.isProgressing)
			{
				Task task = new Task(() =>
				{
					// If isProgressing is false when the window loads, no task starts, and the
					// window stays open until it is closed some other way.
					while (ExportProgressStatus.progressCurr + 1 < ExportProgressStatus.progressTotal && ExportProgressStatus.progressTotal != 0 && !ExportProgressStatus.progressBreak)
					{
						rec.Dispatcher.Invoke(new Action(() =>
						{
							rec.Width = ExportProgressStatus.progressCurr / ExportProgressStatus.progressTotal * 300;
							Txt_BaiFenZhi.Text = (Convert.ToDouble((ExportProgressStatus.progressCurr / ExportProgressStatus.progressTotal).ToString("f2")) * 100) + "%";
							txt_sj.Text = "正在读取第" + ExportProgressStatus.progressCurr + "条，共" + ExportProgressStatus.progressTotal + "条数据";
						}));
						System.Threading.Thread.Sleep(5);
					}
					if (!ExportProgressStatus.progressBreak)
					{
						this.Dispatcher.Invoke(new Action(() =>
						{
							// Sets the bar to its final state directly, because the loop exits one
							// step before current reaches the total.
							rec.Width = 298;
							Txt_BaiFenZhi.Text = "100%";
							txt_sj.Text = "读取结束！";
						}));
						System.Threading.Thread.Sleep(1300); 
					}
					rec.Dispatcher.Invoke(new Action(() =>
					{
						// Resetting these on the UI thread before Close leaves the shared state
						// clean, so the next export starts from zero.
						ExportProgressStatus.isProgressing = false;
						ExportProgressStatus.progressBreak = false;
						ExportProgressStatus.progressWait = false;
						ExportProgressStatus.progressTotal = ExportProgressStatus.progressCurr = 0;
						this.Close();
					}));
				});
				task.Start();

			}
		}
		private void Window_MouseDown(object sender, MouseButtonEventArgs e)
		{
			if (e.LeftButton == MouseButtonState.Pressed)
			{
				this.DragMove();
			}
		}
		private void Button_Click(object sender, RoutedEventArgs e)
		{
			ExportProgressStatus.progressWait = true;
			ExportProgressStatus.progressBreak = true;
		}
	}
}
