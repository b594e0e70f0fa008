/*
 * Dialog that uploads a list of files and then creates a server project for them, either as a
 * conversion saved to a chosen download folder or as a translation, with optional email notice. It
 * shares one sesameOpen2 instance with its caller: it reads the language codes, restore mode and
 * _boolbil from it, edits its download folder history, and hands finished projects to it through
 * FlowProgress or ResetProgressUI. Submit collects every choice on the UI thread, starts a
 * background task and closes the window at once. The task therefore reports every failure back
 * through the Dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.WPF.Resource;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;
using System.Windows.Forms;
using CYVATEC.DrabeNor.WPF.ViewModel;
using CYVATEC.DrabeNor.MsgBox;
using MessageBox = CYVATEC.DrabeNor.MsgBox.MessageBox;
using UtiLang.Util;
using System.Globalization;
using System.Windows.Threading;

namespace CYVATEC.DrabeNor.WPF.UI
{
	/// <summary>
	/// PDF_Main.xaml 的交互逻辑
	/// </summary>
	public partial class PDF_Main : Window
	{
		private sesameOpen2 _sesameOpen2 { get; set; }
		List<ParasUploadFile> _parasUploadFileList { get; set; }
		/// <summary>
		/// Set by Submit only on the translate path and read by CreateProject, which passes
		/// _RestoreMode when it is true and 0 when it is false.
		/// </summary>
		private bool _downDoubleLan = false;


		public PDF_Main(sesameOpen2 sesameOpen, List<ParasUploadFile> parasUploadFileList)
		{
			InitializeComponent();
			_sesameOpen2 = sesameOpen;
			_parasUploadFileList = parasUploadFileList;

			// Seeds an empty history with the desktop folder, so index 0 below always exists.
			if (_sesameOpen2._downAddress.Count == 0)
			{
				_sesameOpen2._downAddress.Add(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
			}

			// Binds the shared list itself, so reordering it in btn_CheckAddress_Click also
			// changes the caller's history.
			CB_DownLoadHistory.ItemsSource = _sesameOpen2._downAddress;
			CB_DownLoadHistory.SelectedIndex = 0;
			rb_ChangeDOCX.IsChecked = true;
			rb_needMail.IsChecked = true;
		}

		private void Cancel_Click(object sender, RoutedEventArgs e)
		{
			_sesameOpen2.ResetProgressUI();
			this.Close();
		}

		private void rb_ChangeDOCX_Checked(object sender, RoutedEventArgs e)
		{
			// The two radio handlers swap which of rows 2 and 3 is collapsed to zero height and
			// which sizes to its content.
			grid.RowDefinitions[2].Height = new GridLength(0, GridUnitType.Star);
			grid.RowDefinitions[3].Height = GridLength.Auto;
		}

		private void rb_TranslateDOCX_Checked(object sender, RoutedEventArgs e)
		{
			grid.RowDefinitions[2].Height = GridLength.Auto;
			grid.RowDefinitions[3].Height = new GridLength(0, GridUnitType.Star);
		}

		private void btn_CheckAddress_Click(object sender, RoutedEventArgs e)
		{
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			dialog.Description = CYVATEC.DrabeNor.WPF.Resource.Translate.PleaseSelect;
			if (CB_DownLoadHistory.SelectedIndex != -1)
			{
				var selectedAdd = CB_DownLoadHistory.SelectedValue.ToString();
				dialog.SelectedPath = selectedAdd;
			}

			if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				var tempDir = dialog.SelectedPath;
				// Remove followed by Insert at 0 moves an already listed folder to the front
				// without a duplicate; for example [A, B, C] with C picked becomes [C, A, B].
				_sesameOpen2._downAddress.Remove(tempDir);
				_sesameOpen2._downAddress.Insert(0, tempDir);
				// Setting ItemsSource to null and then back makes the combo box read the changed
				// list again.
				CB_DownLoadHistory.ItemsSource = null;
				CB_DownLoadHistory.ItemsSource = _sesameOpen2._downAddress;
				CB_DownLoadHistory.SelectedIndex = 0;
			}
		}

		private void Btn_Submit_Click(object sender, RoutedEventArgs e)
		{
			var sendMail = rb_needMail.IsChecked == true;
			var onlyConvert = rb_ChangeDOCX.IsChecked == true;
			string address = string.Empty;
			if (onlyConvert)
			{
				// A download folder is required only for conversion; on the translate path address
				// stays empty when it reaches FlowProgress.
				if (CB_DownLoadHistory.SelectedValue == null || string.IsNullOrEmpty(CB_DownLoadHistory.SelectedValue.ToString()))
				{
					MessageBox.Show(this.Owner, CYVATEC.DrabeNor.WPF.Resource.Translate.DownloadPathEmpty, CYVATEC.DrabeNor.WPF.Resource.Translate.Error_t, MessageBoxButton.OK, LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
					return;
				}
				address = CB_DownLoadHistory.SelectedValue.ToString();
			}
			else
			{
				_downDoubleLan = false;
				// The two-language question is asked only when _boolbil is set; answering Yes
				// makes CreateProject send the restore mode.
				if (_sesameOpen2._boolbil)
				{
					var result = MessageBox.Show(this.Owner, CYVATEC.DrabeNor.WPF.Resource.Translate.IsTrueTwos,
CYVATEC.DrabeNor.WPF.Resource.Translate.Tips_t, MessageBoxButton.YesNo, LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));

					_downDoubleLan = result.Equals(MessageBoxResult.Yes);
				}
			}

			// The task uses the flags and address worked out above. The window is closed right
			// after the task starts, so all later UI work is marshalled with BeginInvoke.
			Task task = new Task(() =>
			{
				List<string> idList = new List<string>();

				try
				{
					// Uploads that return an empty id are skipped. Any exception clears every id
					// collected so far, so a partial upload is handled like a total failure.
					foreach (var file in _parasUploadFileList)
					{
						string fileId = SpellAPIAndSqlMethods.UploadFile(file);

						if (!string.IsNullOrEmpty(fileId))
							idList.Add(fileId);
					}
				}
				catch (Exception ex)
				{
					ViewModelGlobal.WriteLog("Upload File:" + ex.Message);
					idList.Clear();
				}

				if (idList.Count > 0)
				{
					var projectName = string.Empty;
					var currDate = DateTime.Now.Date;
					Dictionary<string, object> wheredic = new Dictionary<string, object>();
					wheredic["CreateDate"] = currDate.ToString();

					try
					{
						// The new project is numbered one past the stored count; for example, a
						// count of 4 names it yyyyMMdd + MyFile_t + 5. When the incremented value
						// is not positive, the number is left off.
						int proCount = SpellAPIAndSqlMethods.GetProjectCount();

						proCount = proCount + 1;


						if (proCount > 0)
						{
							projectName = currDate.ToString("yyyyMMdd") + Resource.Translate.MyFile_t + proCount;
						}
						else
							projectName = currDate.ToString("yyyyMMdd") + Resource.Translate.MyFile_t;

						string fileId = string.Empty;
						string serviceCode = string.Empty;
						var info = this.CreateProject(idList, projectName, sendMail, onlyConvert, out fileId, ref serviceCode);

						// A non-empty project Id means the project was created. A failure to
						// update the count is only logged and does not stop the hand-off to
						// FlowProgress.
						if (!string.IsNullOrEmpty(info.Project.Id))
						{
							if (!SpellAPIAndSqlMethods.UpdateProjectCount())
								ViewModelGlobal.WriteLog(string.Format("{0}:{1}", Resource.Translate.UpdateProjectFailure, proCount));

							_sesameOpen2.FlowProgress(info, fileId, address);
						}
						else
						{
							this.Dispatcher.BeginInvoke(new Action(() =>
							{
								MessageBox.Show(this.Owner, CYVATEC.DrabeNor.WPF.Resource.Translate.TranslationProjectFailure, CYVATEC.DrabeNor.WPF.Resource.Translate.Error_t, MessageBoxButton.OK, LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
								_sesameOpen2.ResetProgressUI();
							}));

						}

					}
					catch (Exception ex)
					{
						ViewModelGlobal.WriteLog(string.Format("Create Project Error:Message->{0},Path->{1}", ex.Message, ex.StackTrace));

						this.Dispatcher.BeginInvoke(new Action(() =>
						{
							MessageBox.Show(this.Owner, CYVATEC.DrabeNor.WPF.Resource.Translate.TranslationProjectFailure, CYVATEC.DrabeNor.WPF.Resource.Translate.Error_t, MessageBoxButton.OK, LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
							_sesameOpen2.ResetProgressUI();
						}));
					}
				}
				else
				{
					this.Dispatcher.BeginInvoke(new Action(() =>
					{
						MessageBox.Show(this.Owner, CYVATEC.DrabeNor.WPF.Resource.Translate.FileUploadFailed, CYVATEC.DrabeNor.WPF.Resource.Translate.Error_t, MessageBoxButton.OK, LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
						_sesameOpen2.ResetProgressUI();
					}));
				}
			});
			// The task is started before Close, so the upload carries on after the dialog is gone.
			task.Start();
			this.Close();
		}

		/// <summary>
		/// Passes the configured email recipients only when all of these hold: sendEmail is true,
		/// the fetched email settings are not null, IsSendEmail is set, and SendEmails is not null.
		/// In every other case the second call runs with no recipients and with sendEmail set to
		/// false. fId and serviceCode are filled by CreateNewProject.
		/// </summary>
		private Result_ProjectInfo CreateProject(List<string> fileIdList, string projectName, bool sendEmail, bool onlyConvert, out string fId, ref string serviceCode)
		{
			TB_Email email = new TB_Email();

			if (sendEmail)
			{
				email = SpellAPIAndSqlMethods.GetEmailInfoNew();
				if (null != email && email.IsSendEmail)
				{
					if (null != email.SendEmails)
						return SpellAPIAndSqlMethods.CreateNewProject(projectName, _sesameOpen2._srcLangCode, _sesameOpen2._tgtLangCode, fileIdList, email.SendEmails, sendEmail, onlyConvert, out fId, _downDoubleLan ? _sesameOpen2._RestoreMode : 0, ref serviceCode, ItemSource.Server);
				}
			}

			return SpellAPIAndSqlMethods.CreateNewProject(projectName, _sesameOpen2._srcLangCode, _sesameOpen2._tgtLangCode, fileIdList, null, false, onlyConvert, out fId, _downDoubleLan ? _sesameOpen2._RestoreMode : 0, ref serviceCode, ItemSource.Server);
		}
	}
}
