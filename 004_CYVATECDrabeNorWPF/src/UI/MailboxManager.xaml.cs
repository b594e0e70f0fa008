/*
 * Manages two lists of email addresses for the account. lb_Left holds the stored mailboxes, led by
 * a read-only row for the registered address. lb_Right holds up to five recipients picked from
 * lb_Left, and txt_Rate shows their count as n/5. On Loaded both lists are rebuilt from
 * SpellAPIAndSqlMethods.GetEmailInfoNew through DataBind, and later adds, saves and deletes call
 * the matching SpellAPIAndSqlMethods method at once so the stored record follows the screen. Rows
 * are Grids built in code whose Children[1] is a hidden TextBlock holding the full address, which
 * other handlers read back; _mailList and _sendMailList mirror the two lists for duplicate checks,
 * and the cb_Remind checkbox writes the TransTips option to XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using CYVATEC.DrabeNor.WPF.Resource;
using System.Globalization;
using CYVATEC.DrabeNor.WPF.ViewModel;
using CYVATEC.DrabeNor.WPF.Model;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using CYVATEC.DrabeNor.WPF.Lib;
using UtiLang.Util;
using CYVATEC.DrabeNor.MsgBox;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// MailboxManager.xaml 的互動邏輯
    /// </summary>
    public partial class MailboxManager : UserControl
    {
        #region params
        /// <summary>
        /// Stored email record. When it is null, saves create a new record instead of appending to
        /// one.
        /// </summary>
        private TB_Email _email;
        private string _emailId;
        /// <summary>
        /// These fields are overwritten at the end of every AddMailbox call that adds a row, so
        /// they point at the newest left row; AddMailbox and SaveMailAdded read _txtBox and
        /// _txbWarn from them.
        /// </summary>
        private Border _saveBorder;
        private TextBox _txtBox;
        private TextBlock _txblock;
        private Grid _grid;
        private TextBlock _txbWarn;
        /// <summary>
        /// Addresses saved through SaveMailAdded since the last load. It is created in the Loaded
        /// handler, so SaveMailAdded needs the control to have loaded first.
        /// </summary>
        private List<string> myMailBox
        {
            get;
            set;
        }
        /// <summary>
        /// Returns the live recipient list itself, so callers see later additions and removals.
        /// </summary>
        public List<string> SendMails
        {
            get
            {
                return _sendMailList;
            }
        }
        bool _isSendEmail = false;
        private bool _isValidEmail = false;
        /// <summary>
        /// Addresses already in the left list; input is lowercased before it is compared with this
        /// list to reject duplicates.
        /// </summary>
        List<string> _mailList = new List<string>();
        /// <summary>
        /// Recipient addresses in the case they were added; AddSelectedMailbox refuses any address
        /// already in this list.
        /// </summary>
        List<string> _sendMailList = new List<string>();
        #endregion

        public MailboxManager()
        {
            InitializeComponent();
            // Runs before the reads of ViewModelGlobal._Account below.
            SpellAPIAndSqlMethods.GetAccountInfo();///獲取帳號數據
            btn_DeleteSendMailbox.IsEnabled = false;

            // Setting IsChecked here can raise Checked; _isInit is still true then, so that
            // handler skips writing the option back to XML.
            bool _transTips = ViewModelGlobal._OptionInfo.TransTips;
            if (_transTips)
            {
                cb_Remind.IsChecked = true;
            }
            else
            {
                cb_Remind.IsChecked = false;
            }

            #region 數據加載
            // The record fetched here decides the send flag; with no record, one holding the
            // account address is created so later appends have a record to add to.
            _email = SpellAPIAndSqlMethods.GetEmailInfoNew();
            if (_email != null)
            {
                _isSendEmail = _email.IsSendEmail;
            }
            else
            {
                //旧版本邮箱设置可能没有用户信息
                CreateMailInfo(ViewModelGlobal._Account.Email,ViewModelGlobal._Account.Email);
            }

            // The lists are filled only once the control is loaded. The registered row is added
            // before DataBind so it stays first, and isRegMail true gives it no delete button. Its
            // text starts with the RegisterEmails label, which btn_AddSendMailbox_Click checks to
            // keep it out of the recipients.
            this.Loaded += (s, e) =>
             {
                 myMailBox = new List<string>();
                 AddMailbox(Resource.Setting.RegisterEmails + " " + ViewModelGlobal._Account.Email, false, true);
                 DataBind();
             };
            #endregion

            mailCornerRadius.CornerRadius = new CornerRadius(20, 0,0,20);
            // Clears the flag in case the assignment above raised no event, so later user clicks
            // are saved.
            _isInit = false;
        }
        /// <summary>
        /// Reloads the stored record and adds a row per stored address, skipping the account
        /// address that the registered row already shows. lb_Left is not cleared first, so rows are
        /// appended to what it already holds.
        /// </summary>
        private void DataBind()
        {
            _email = SpellAPIAndSqlMethods.GetEmailInfoNew();
            if (_email != null && _email.Emails != null && _email.Emails.Count > 0)
            {
                foreach (string item in _email.Emails)
                {
                    // Entries go in lowercased to match the lowercased input that SaveMailAdded
                    // and the LostFocus handler compare.
                    if (!_mailList.Contains(item)) _mailList.Add(item.ToLower());
                    if (item != ViewModelGlobal._Account.Email)
                    {
                        AddMailbox(item, false, false);
                    }
                }
            }

            if (_email != null && _email.SendEmails != null && _email.SendEmails.Count > 0)
            {
                foreach (string item in _email.SendEmails)
                {
                    if (item != ViewModelGlobal._Account.Email)
                    {
                        // isSaveToServer is false because these addresses already come from the
                        // store.
                        AddSelectedMailbox(item,false);
                        if (!_sendMailList.Contains(item)) _sendMailList.Add(item);
                    }
                }
            }

            // Shows the recipient count over the limit of five; for example, three recipients give
            // 3/5.
            txt_Rate.Text = lb_Right.Items.Count + "/5";
        }

        private void btn_AddMailbox_Click(object sender, RoutedEventArgs e)
        {
            // Adds an empty row in edit mode. AddMailbox refuses it while another row is still
            // unsaved.
            AddMailbox("", true, false);
            txt_Rate.Text = lb_Right.Items.Count + "/5";
        }
        private void btn_AddSendMailbox_Click(object sender, RoutedEventArgs e)
        {
            if (lb_Left.SelectedIndex >= 0)
            {
                int lbLeft_Count = lb_Left.SelectedItems.Count;
                // The limit counts every selected row, including the registered row and addresses
                // already on the right. With 3 recipients, selecting 3 rows gives 6 and is refused
                // even if some would be skipped.
                if (lbLeft_Count + lb_Right.Items.Count > 5)
                {
                    global::CYVATEC.DrabeNor.MsgBox.MessageBox.Show(Application.Current.MainWindow.Owner, Resource.Setting.ReceiverSettingTips, Resource.Setting.Prompt, MessageBoxButton.OK, LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
                }
                else
                {
                    foreach (var item in lb_Left.SelectedItems)
                    {
                        Grid grid = (Grid)item;
                        // Children[1] is the hidden TextBlock with the full address, while
                        // Children[0] may be truncated.
                        if (grid.Children[1] is TextBlock)
                        {
                            string txtblock = ((TextBlock)grid.Children[1]).Text;
                            // Rows whose text contains the RegisterEmails label are skipped, so
                            // the registered address is never added as a recipient.
                            if (txtblock.IndexOf(Resource.Setting.RegisterEmails) < 0)
                            {
                                AddSelectedMailbox(txtblock, true);
                            }
                        }
                    }
                    txt_Rate.Text = lb_Right.Items.Count + "/5";
                    // Clears the selection so the same picks are not added again by the next
                    // click.
                    lb_Left.SelectedIndex = -1;
                }
            }
            else
            {
                global::CYVATEC.DrabeNor.MsgBox.MessageBox.Show(Application.Current.MainWindow.Owner, Resource.Setting.PleaseChooseMailbox, Resource.Setting.Prompt, MessageBoxButton.OK, LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
            }
        }
        //向下刪除
        private void btn_DeleteSendMailbox_Click(object sender, RoutedEventArgs e)
        {
            // Removes only the selected row: from lb_Right, from the stored send list and from
            // _sendMailList. It then updates the count and resets the delete button.
            if (lb_Right.SelectedIndex >= 0)
            {
                Grid grid = (Grid)lb_Right.SelectedItem;
                if (grid.Children[1] is TextBlock)
                {
                    string txtblock = ((TextBlock)grid.Children[1]).Text;
                    lb_Right.Items.Remove(grid);
                    List<string> lstMail = new List<string>() { txtblock};
                    SpellAPIAndSqlMethods.RemoveSendEmailNew(lstMail);
                    _sendMailList.Remove(txtblock);
                }

                txt_Rate.Text = lb_Right.Items.Count + "/5";
                lb_Right.SelectedIndex = -1;
                // Returns the delete button to its disabled look, since nothing stays selected.
                SetBtnDelTemplate();
            }
        }

        /// <summary>
        /// Removes only the first recipient row whose full text equals the address, compared with
        /// case, from the list, the stored send list and _sendMailList, and then refreshes the count.
        /// </summary>
        private void DeleteSendMailBox(string email)
        {
            // The break right after the removal ends the foreach before it steps on through the
            // changed Items collection, which would otherwise throw.
            foreach (var item in lb_Right.Items)
            {
                Grid grid = item as Grid;
                if (grid.Children[1] is TextBlock)
                {
                    string txtblock = ((TextBlock)grid.Children[1]).Text;
                    if (txtblock.Equals(email))
                    {
                        lb_Right.Items.Remove(grid);
                        SpellAPIAndSqlMethods.RemoveSendEmailNew(new List<string>() { txtblock });
                        _sendMailList.Remove(txtblock);
                        break;
                    }
                }
            }

            txt_Rate.Text = lb_Right.Items.Count + "/5";
        }

        /// <summary>
        /// 增加mailbox並編輯
        /// </summary>
        /// <param name="text"></param>
        /// <param name="write">是否為寫狀態</param>
        /// <param name="isRegMail">是否為註冊信箱</param>
        private void AddMailbox(string text, bool write,bool isRegMail)
        {
            // While the newest row's TextBox still carries the nosave tag, an entry is pending, so
            // no second row is added.
            if (_txtBox != null && _txtBox.Tag.ToString() == "nosave") return;
            string textViewer = text;
            // Addresses of 35 or more characters show their first 35 characters plus an ellipsis;
            // a 40-character address shows 35 characters and "...", and the ToolTip keeps the full
            // text.
            if (text != null && text.Length >= 35)
            {
                textViewer = text.Substring(0, 35) + "...";
            }

            // When the newest row shows a warning and the check above did not return, this call
            // only hides the warning and clears that row's TextBox, adding no row.
            if (_txbWarn != null && _txbWarn.Visibility == Visibility.Visible)
            {
                _txbWarn.Visibility = Visibility.Collapsed;
                _txtBox.Text = string.Empty;
                return;
            }

            Grid grid = new Grid()
            {
                Width = 310,
                Margin = new Thickness(5)
            };

            // Row 0, 30 pixels high, holds the address controls layered over each other; row 1
            // sizes itself to the warning text below them.
            RowDefinition r1 = new RowDefinition();
            r1.Height = new GridLength(30, GridUnitType.Pixel);
            grid.RowDefinitions.Add(r1);
            RowDefinition r2 = new RowDefinition();
            r2.Height = new GridLength(1, GridUnitType.Auto);
            grid.RowDefinitions.Add(r2);

            // Visible label with the possibly truncated text and the full address as its ToolTip.
            TextBlock txt_Viewers = new TextBlock()
            {
                Text = textViewer,
                Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#929292")),
                FontWeight = FontWeights.Bold,
                Margin = new Thickness(20, 0, 0, 0),
                VerticalAlignment = VerticalAlignment.Center
            };
            txt_Viewers.ToolTip = text;
            Grid.SetRow(txt_Viewers, 0);
            grid.Children.Add(txt_Viewers);


            // Full address, kept hidden in both modes. It is added second so that Children[1]
            // gives other handlers the untruncated text.
            TextBlock txt_Viewer = new TextBlock()
            {
                Text = text,
                Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#929292")),
                FontWeight = FontWeights.Bold,
                Margin = new Thickness(20, 0, 0, 0),
                VerticalAlignment = VerticalAlignment.Center
            };
            Grid.SetRow(txt_Viewer, 0);
            grid.Children.Add(txt_Viewer);

            // Edit box. Its Tag changes from nosave to save once the row is stored or discarded,
            // and AddMailbox checks that Tag before adding another row.
            TextBox txt_Write = new TextBox()
            {
                Tag = "nosave",
                Text = text,
                Width = 280,
                Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#929292")),
                FontWeight = FontWeights.Bold,
                BorderBrush = new SolidColorBrush(Colors.Gray),
                BorderThickness = new Thickness(1d, 1d, 1d, 1d),
                Margin = new Thickness(20, 0, 0, 0),
                VerticalAlignment = VerticalAlignment.Center,
                HorizontalAlignment = HorizontalAlignment.Left,
            };
            Grid.SetRow(txt_Write, 0);
            grid.Children.Add(txt_Write);

            // Check mark that saves the entry; it is shown only in edit mode.
            Border bd_Save = new Border()
            {
                Name = "borderSave",
                Cursor = System.Windows.Input.Cursors.Hand,
                VerticalAlignment = VerticalAlignment.Center,
                HorizontalAlignment = HorizontalAlignment.Right,
                Child = new TextBlock
                {
                    Text = "√",
                    FontSize = 16,
                    FontWeight = FontWeights.Bold,
                    VerticalAlignment = VerticalAlignment.Center,
                    HorizontalAlignment = HorizontalAlignment.Center
                }
            };
            Grid.SetRow(bd_Save, 0);
            grid.Children.Add(bd_Save);

            // Warning in row 1 for duplicate or malformed input, collapsed until a check fails.
            TextBlock txt_WarnMsg = new TextBlock()
            {
                Text = "   " + Resource.Setting.RepeatMailbox,
                Height = 28,
                Margin = new Thickness(5, 3, 0, 0),
                Foreground = new SolidColorBrush(Color.FromRgb(238, 103, 58)),
                VerticalAlignment = VerticalAlignment.Center,
                Visibility = Visibility.Collapsed
            };
            Grid.SetRow(txt_WarnMsg, 1);
            grid.Children.Add(txt_WarnMsg);

            // The registered row gets no delete control, so it cannot be removed from the list.
            if (!isRegMail)
            {
                Border bd_Delete = new Border()
                {
                    Cursor = System.Windows.Input.Cursors.Hand,
                    Visibility = Visibility.Hidden,
                    VerticalAlignment = VerticalAlignment.Center,
                    HorizontalAlignment = HorizontalAlignment.Right,
                    Child = new TextBlock
                    {
                        Text = "×",
                        FontSize = 16,
                        FontWeight = FontWeights.Bold,
                        VerticalAlignment = VerticalAlignment.Center,
                        HorizontalAlignment = HorizontalAlignment.Center
                    }
                };

               // It is not given a row with Grid.SetRow, so it sits in row 0 beside the address.
               grid.Children.Add(bd_Delete);

                // The three hover pairs show the × while the pointer is over either label or over
                // the × itself, and hide it when the pointer leaves.
                txt_Viewers.MouseMove += (s, e) =>
                {
                    bd_Delete.Visibility = Visibility.Visible;
                };

                txt_Viewers.MouseLeave += (s, e) =>
                {
                    bd_Delete.Visibility = Visibility.Hidden;
                };

                txt_Viewer.MouseMove += (s, e) =>
                {
                    bd_Delete.Visibility = Visibility.Visible;
                };
                txt_Viewer.MouseLeave += (s, e) =>
                {
                    bd_Delete.Visibility = Visibility.Hidden;
                };
                bd_Delete.MouseMove += (s, e) =>
                {
                    bd_Delete.Visibility = Visibility.Visible;
                };
                bd_Delete.MouseLeave += (s, e) =>
                {
                    bd_Delete.Visibility = Visibility.Hidden;
                };
                // After confirmation the address is removed from the store, _mailList and lb_Left.
                // DeleteSendMailBox then removes it from the recipients too, comparing with case
                // and stopping at the first match.
                bd_Delete.MouseLeftButtonDown += (s, e) =>
                {
                    MessageBoxResult result = global::CYVATEC.DrabeNor.MsgBox.MessageBox.Show(Application.Current.MainWindow.Owner, Resource.Setting.ConfirmDeletion, Resource.Setting.Prompt, MessageBoxButton.YesNo, LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name));
                    if (result == MessageBoxResult.Yes)
                    {
                        List<string> mailLst = new List<string>() { txt_Viewer.Text };
                        SpellAPIAndSqlMethods.RemoveEmailNew(mailLst);
                        _mailList.Remove(txt_Viewer.Text);
                        lb_Left.Items.Remove(grid);
                        DeleteSendMailBox(txt_Viewer.Text.Trim());
                    }
                };
            }

            // Both the check mark and Enter go through BorderSave_MouseLeftButton_Click, which
            // sets _b before saving.
            bd_Save.MouseLeftButtonDown += (s, e) =>
            {
                BorderSave_MouseLeftButton_Click(txt_Write, txt_Viewer,txt_Viewers, bd_Save, grid);
            };

            txt_Write.KeyDown += (s, e) =>
            {
                if (e.Key == System.Windows.Input.Key.Return)
                {
                    BorderSave_MouseLeftButton_Click(txt_Write,txt_Viewer,txt_Viewers,bd_Save,grid);
                }
            };

            // Leaving the box also saves the entry. If _b is set, a save already ran through the
            // check mark or Enter, so this event only clears the flag and the entry is not handled
            // twice. Otherwise it repeats the validation and duplicate checks itself and appends
            // to the store directly.
            txt_Write.LostFocus += (s, e) =>
            {
                if(_b)
                {
                    _b = false;
                }else if (!string.IsNullOrEmpty(txt_Write.Text))
                {
                    if (ViewModelGlobal.IsValidEmailAddress(txt_Write.Text))
                    {
                        // Duplicate test compares the lowercased input with _mailList.
                        if (!_mailList.Contains(txt_Write.Text.ToLower()))
                        {
                            txt_Viewer.Text = txt_Write.Text;
                            txt_Viewer.Visibility = Visibility.Hidden;
                            
                            if (txt_Write.Text.Length >= 35)
                            {
                                txt_Viewers.Text = txt_Write.Text.Substring(0, 35) + "...";
                            }
                            else
                            {
                                txt_Viewers.Text = txt_Write.Text;
                            }
                            txt_Viewers.Visibility = Visibility.Visible;
                            txt_Write.Visibility = Visibility.Hidden;
                            bd_Save.Visibility = Visibility.Hidden;
                            txt_WarnMsg.Visibility = Visibility.Collapsed;
                            txt_WarnMsg.Text = "";
                            // The save tag lets AddMailbox add new rows again.
                            txt_Write.Tag = "save";
                            List<string> mailLst = new List<string>() { txt_Write.Text };
                            SpellAPIAndSqlMethods.AppendEmailNew(mailLst);
                            _mailList.Add(txt_Write.Text);
                            txt_Viewers.ToolTip = txt_Write.Text;
                            txt_Write.Text = "";
                        }
                        else
                        {
                            _isValidEmail = false;
                            txt_Write.BorderBrush = new SolidColorBrush(Colors.Red);
                            txt_WarnMsg.Text = "   " + Resource.Setting.RepeatMailbox;
                            txt_WarnMsg.Visibility = Visibility.Visible;
                        }
                    }
                    else
                    {
                        _isValidEmail = false;
                        txt_Write.BorderBrush = new SolidColorBrush(Colors.Red);
                        txt_WarnMsg.Text = "  " +Resource.Setting.MessageFormat;
                        txt_WarnMsg.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    // An empty box on leaving discards the row. The newest TextBox is marked save
                    // so that AddMailbox is not blocked by the removed row.
                    if (_txtBox != null) _txtBox.Tag = "save";
                    lb_Left.Items.Remove(grid);
                }
            };

            // write true opens the row for editing. Otherwise it shows the label and is marked
            // save at once, since stored rows need no entry.
            if (write)
            {
                txt_Viewer.Visibility = Visibility.Hidden;
                txt_Viewers.Visibility = Visibility.Hidden;
                txt_Write.Visibility = Visibility.Visible;
                bd_Save.Visibility = Visibility.Visible;
            }
            else
            {
                txt_Viewer.Visibility = Visibility.Hidden;
                txt_Viewers.Visibility = Visibility.Visible;
                txt_Write.Visibility = Visibility.Hidden;
                bd_Save.Visibility = Visibility.Hidden;
                txt_Write.Tag = "save";
            }
            // From here on these fields refer to this row, which the nosave and warning checks and
            // SaveMailAdded read on later calls.
            _saveBorder = bd_Save;
            _txtBox = txt_Write;
            _txblock = txt_Viewer;
            _txblock = txt_Viewers;
            _txbWarn = txt_WarnMsg;
            _grid = grid;
            lb_Left.Items.Add(grid);
        }
        //快捷鍵Enter方法
        private void PressEnter(object sender, RoutedEventArgs e)
        {
            if (_saveBorder != null)
            {
            }
        }

        /// <summary>
        /// Static, so one flag is shared by every MailboxManager instance. It marks that a save
        /// already ran, so the next LostFocus skips its own save.
        /// </summary>
        public static bool _b = false;
        /// <summary>
        /// Sets _b before saving so a LostFocus that follows does not handle the same entry again.
        /// </summary>
        private void BorderSave_MouseLeftButton_Click(TextBox txt_Write, TextBlock txt_Viewer,TextBlock txt_Viewers, Border bd_Save, Grid grid)
        {
            _b = true;
            SaveMailAdded(txt_Write, txt_Viewer,txt_Viewers, bd_Save, grid);
        }

        /// <summary>
        /// 保存郵箱
        /// </summary>
        /// <param name="txt_Write"></param>
        /// <param name="txt_Viewer"></param>
        /// <param name="txt_Viewers"></param>
        /// <param name="bd_Save"></param>
        /// <param name="grid"></param>
        private void SaveMailAdded(TextBox txt_Write, TextBlock txt_Viewer, TextBlock txt_Viewers,Border bd_Save, Grid grid)
        {
            // An empty entry removes the row, as the LostFocus handler does.
            if (!string.IsNullOrEmpty(txt_Write.Text))
            {
                if (ViewModelGlobal.IsValidEmailAddress(txt_Write.Text))
                {
                    // The warning here and the save tag below go to _txbWarn and _txtBox, the
                    // newest row's controls, rather than to the parameters.
                    if (_mailList.Contains(txt_Write.Text.ToLower()))
                    {
                        _txbWarn.Text= "   " + Resource.Setting.RepeatMailbox;
                        _txbWarn.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        if (txt_Write.Text.Length >= 35)
                        {
                            txt_Viewers.Text = txt_Write.Text.Substring(0, 35) + "...";
                        }
                        else
                        {
                            txt_Viewers.Text = txt_Write.Text;
                        }
                        txt_Viewers.Visibility = Visibility.Visible;
                        _isValidEmail = true;
                        txt_Viewer.Text = txt_Write.Text;

                        txt_Viewer.Visibility = Visibility.Hidden;
                        txt_Write.Visibility = Visibility.Hidden;
                        bd_Save.Visibility = Visibility.Hidden;
                        _txbWarn.Visibility = Visibility.Collapsed;
                        _txbWarn.Text = "";

                        // Stored lowercased so later duplicate checks on lowercased input match
                        // regardless of case.
                        _mailList.Add(txt_Write.Text.ToLower());
                        myMailBox.Add(txt_Write.Text);

                        txt_Viewers.ToolTip = txt_Write.Text;
                        // With a stored record the address is appended. Without one, a record is
                        // created from this address and reloaded, so later saves append.
                        if (_email != null)
                        {
                            _txtBox.Tag = "save";
                            List<string> mailLst = new List<string>() { txt_Write.Text };
                            SpellAPIAndSqlMethods.AppendEmailNew(mailLst);
                        }
                        else
                        {
                            CreateMailInfo(txt_Write.Text);
                            _email = SpellAPIAndSqlMethods.GetEmailInfoNew();
                        }
                        txt_Write.Text = "";
                        txt_Rate.Text = lb_Right.Items.Count + "/5";
                    }
                }
                else
                {
                    // For malformed input the border turns red, the format warning shows, and the
                    // row stays in edit mode.
                    _isValidEmail = false;
                    txt_Write.BorderBrush = new SolidColorBrush(Colors.Red);
                    _txbWarn.Text = "  " + Resource.Setting.MessageFormat;
                    _txbWarn.Visibility = Visibility.Visible;
                }
            }
            else
            {
                if (_txtBox != null) _txtBox.Tag = "save";
                lb_Left.Items.Remove(grid);
            }
        }


        /// <summary>
        /// While true, it swallows the first Checked or Unchecked event, which is meant to be the
        /// one raised by the constructor's IsChecked assignment; the constructor clears it
        /// afterward either way.
        /// </summary>
        private bool _isInit = true;
        private void cb_Remind_Checked(object sender, RoutedEventArgs e)
        {
            if (_isInit) _isInit = false;
            else
            {
                // Each user change writes the whole option set to XML through XMLManager.
                ViewModelGlobal._OptionInfo.TransTips = true;
                XMLManager.UpdateOptionNode(ViewModelGlobal._OptionInfo);
            }
        }

        private void cb_Remind_Unchecked(object sender, RoutedEventArgs e)
        {
            if (_isInit) _isInit = false;
            else
            {
                ViewModelGlobal._OptionInfo.TransTips = false;
                XMLManager.UpdateOptionNode(ViewModelGlobal._OptionInfo);
            }
        }

        /// <summary>
        /// Creates the stored record from a single address.
        /// </summary>
        private void CreateMailInfo(string mailBox)
        {
            List<string> mailInfo = new List<string>();
            mailInfo.Add( mailBox);

            SpellAPIAndSqlMethods.CreateEmailInfoNew(mailInfo);
        }
        private void CreateMailInfo(string mailBox,string sendMailbox)
        {
            List<string> mailInfo = new List<string>();
            mailInfo.Add(mailBox);
            List<string> sendMail = new List<string>();
            sendMail.Add(sendMailbox);
            SpellAPIAndSqlMethods.CreateEmailInfoNew(mailInfo);
        }

        /// <summary>
        /// 增加上邊的mailbox，也就是已選擇的mailbox
        /// </summary>
        /// <param name="text"></param>
        /// <param name="isSaveToServer"></param>
        private void AddSelectedMailbox(string text,bool isSaveToServer)
        {
            // Compares with case against _sendMailList, so an address already on the right is not
            // added twice; empty text is ignored.
            if (string.IsNullOrEmpty(text) || _sendMailList.Contains(text)) return;

            string textViewer = text;
            if (text != null && text.Length >= 35)
            {
                textViewer = textViewer.Substring(0, 35) + "...";
            }
            // Takes its width from the rendered width of lb_Left, less 15.
            Grid grid = new Grid()
            {
                Height = 30,
                Width = lb_Left.ActualWidth-15,
                Margin = new Thickness(5)
            };

            TextBlock txt_Viewers = new TextBlock()
            {
                Text = textViewer,
                Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#929292")),
                FontWeight = FontWeights.Bold,
                VerticalAlignment = VerticalAlignment.Center
            };
            txt_Viewers.ToolTip = text;
            grid.Children.Add(txt_Viewers);


            // Added second and hidden, as in the left rows, so the delete handlers read the full
            // address at Children[1].
            TextBlock txt_Viewer = new TextBlock()
            {
                Text = text,
                Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#929292")),
                FontWeight = FontWeights.Bold,
                VerticalAlignment = VerticalAlignment.Center
            };
            grid.Children.Add(txt_Viewer);

            txt_Viewer.Visibility = Visibility.Hidden;
            // Focusing a row darkens the delete button's Background.
            grid.GotFocus += new RoutedEventHandler((o, e) =>
            {
                btn_DeleteSendMailbox.Background = Brushes.DarkGray;
            });
            lb_Right.Items.Add(grid);
            _sendMailList.Add(text);

            // Without a stored record, one is created from the account address and reloaded before
            // the send entry is written.
            if (_email == null)
            {
                List<string> mailInfo = new List<string>();
                mailInfo.Add(ViewModelGlobal._Account.Email);
                List<string> sendMail = new List<string>();
                sendMail.Add(ViewModelGlobal._Account.Email);
                CreateMailInfo(ViewModelGlobal._Account.Email);
                _email = SpellAPIAndSqlMethods.GetEmailInfoNew();
            }

            
            // Only new picks are written to the store. DataBind passes false for addresses loaded
            // from it.
            if (isSaveToServer)
            {
                List<string> mailLst = new List<string>() { text };
                SpellAPIAndSqlMethods.AddendEmailSendNew(mailLst);
            }

        }

        /// <summary>
        /// Writes the selection index to the console. Handled stays false so the event keeps
        /// routing.
        /// </summary>
        private void lb_Right_LostFocus(object sender, RoutedEventArgs e)
        {
            Console.WriteLine(lb_Right.SelectedIndex.ToString());
            e.Handled = false;
        }

        /// <summary>
        /// Focus on the recipient list enables the delete button and colors the template parts
        /// named btnDelBorder and txbDelTitle. FindName returns null when a part is absent, hence
        /// the checks.
        /// </summary>
        private void lb_Right_GotFocus(object sender, RoutedEventArgs e)
        {
            btn_DeleteSendMailbox.IsEnabled = true;
            Border bd = (Border)btn_DeleteSendMailbox.Template.FindName("btnDelBorder", btn_DeleteSendMailbox);
            if (bd != null)
            {
                bd.Background = new SolidColorBrush(Color.FromRgb(0, 157, 236));
                bd.BorderBrush = new SolidColorBrush(Color.FromRgb(0, 157, 236));
            }
            TextBlock txb = (TextBlock)btn_DeleteSendMailbox.Template.FindName("txbDelTitle", btn_DeleteSendMailbox);
            if (txb != null)
            {
                txb.Foreground = new SolidColorBrush(Color.FromRgb(227, 255, 255));
                txb.Margin = new Thickness(10, 0, 10, 0);
            }
        }

        /// <summary>
        /// A click moves the selected row to the end of the list by removing and re-adding it, then
        /// returns the delete button to its disabled look.
        /// </summary>
        private void lb_Right_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (lb_Right.SelectedIndex >-1)
            {
                Grid grid = (Grid)lb_Right.SelectedItem;
                lb_Right.Items.Remove(grid);
                lb_Right.Items.Add(grid);
            }
            SetBtnDelTemplate();
        }

        /// <summary>
        /// Disables the delete button and restores its grey template colors, undoing what
        /// lb_Right_GotFocus set.
        /// </summary>
        private void SetBtnDelTemplate()
        {

            btn_DeleteSendMailbox.IsEnabled = false;
            Border bd2 = (Border)btn_DeleteSendMailbox.Template.FindName("btnDelBorder", btn_DeleteSendMailbox);
            if (bd2 != null)
            {
                bd2.BorderBrush = System.Windows.Media.Brushes.Gray;
                bd2.Background = new SolidColorBrush( Color.FromRgb(241, 241, 241));
            }
            TextBlock txb = (TextBlock)btn_DeleteSendMailbox.Template.FindName("txbDelTitle", btn_DeleteSendMailbox);
            if (txb != null)
            {
                txb.Foreground =System.Windows.Media.Brushes.Gray;
            }
        }

    }
}
