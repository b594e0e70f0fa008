/*
 * Lets the user change the password and checks the input both while typing and on submit. The
 * LostFocus and PasswordChanged handlers show or hide the error labels and colour the rule hint.
 * btn_Submit_Click repeats the checks in a fixed order and calls ChangePassword on the service
 * only after all of them pass. Both paths share VerfyNewPwdValue, so the format rule is defined
 * once.
 */
using System.Windows;
using System.Windows.Controls;
using CYVATEC.DrabeNor.MsgBox;
using MessageBox = CYVATEC.DrabeNor.MsgBox.MessageBox;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.WPF.Resource;
using UtiLang.Util;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// ChangePassword.xaml 的交互逻辑
    /// </summary>
    public partial class ChangePassword : UserControl
    {
        public ChangePassword()
        {
            InitializeComponent();
            // Rounds the left corners only, setting top-left and bottom-left to 20.
            mailCornerRadius.CornerRadius = new System.Windows.CornerRadius(20, 0, 0, 20);
        }

        private void btn_Submit_Click(object sender, RoutedEventArgs e)
        {
            // Checks run in this order and stop at the first failure: old password present, new
            // present, new matches the format, confirmation equal, new differs from old. The
            // service is called only after all five pass.
            var oldPwd = txtOldPwd.Password;
            if (!string.IsNullOrEmpty(oldPwd))
            {
                if (!string.IsNullOrEmpty(txtnewPwd.Password))
                {
                    if (VerfyNewPwdValue(txtnewPwd.Password))
                    {
                        if (txtConfirmPwd.Password == txtnewPwd.Password)
                        {
                            if (txtnewPwd.Password != txtOldPwd.Password)
                            {
                                var flag = SpellAPIAndSqlMethods.ChangePassword(txtOldPwd.Password,
                                    txtnewPwd.Password);
                                // Any reply other than "success" is treated as an error code, so a
                                // reply X is looked up as resource "ErrorX".
                                if (flag.Equals("success"))
                                {
                                    MessageBox.Show(Application.Current.MainWindow.Owner,
                                       Resource.Setting.SuccessfullyModified, Resource.Setting.Prompt, MessageBoxButton.OK,
                                       LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                                    // All three boxes are cleared only after success, so a failed
                                    // attempt keeps the input for correction.
                                    txtOldPwd.Password = string.Empty;
                                    txtnewPwd.Password = string.Empty;
                                    txtConfirmPwd.Password = string.Empty;
                                }
                                else
                                {
                                    // The message reads the fail text, a colon, the looked-up
                                    // reason, then the raw code in brackets. A missing resource
                                    // yields null, which string.Format prints as empty.
                                    MessageBox.Show(Application.Current.MainWindow.Owner,
                                      string.Format("{1}:{0}[ErrorCode:{2}]",ServiceCode.ResourceManager.GetString("Error" + flag), Resource.Setting.FailToEdit,flag), Resource.Setting.Prompt, MessageBoxButton.OK,
                                       LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                                }
                            }
                            else
                            {
                                MessageBox.Show(Application.Current.MainWindow.Owner,
                                    Resource.Setting.NewToOldPassWorld, Resource.Setting.Prompt, MessageBoxButton.OK,
                                    LangUtils.AdaptBackLangCode(System.Globalization.CultureInfo.CurrentCulture.Name));
                            }
                        }
                        else
                        {
                            txbNewPwdDiff.Visibility = Visibility.Visible;
                        }
                    }
                    else
                    {
                        // A format failure hides any stale mismatch label and turns the hint red
                        // instead of showing a separate error.
                        txbNewPwdDiff.Visibility = Visibility.Hidden;
                        txbTip.Foreground = System.Windows.Media.Brushes.Red;
                    }
                }
                else
                {
                    txbNewPwdError.Visibility = Visibility.Visible;
                }
            }
            else
            {
                txbOldPwdError.Visibility = Visibility.Visible;
            }
        }

        private void txtOldPwd_LostFocus(object sender, RoutedEventArgs e)
        {
            VerfyOldPwd(txtOldPwd.Password);
        }

        private void txtnewPwd_LostFocus(object sender, RoutedEventArgs e)
        {
            VerfyNewPwd();
        }

        private void txtConfirmPwd_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void VerfyOldPwd(string oldPwd)
        {
            if (string.IsNullOrEmpty(oldPwd))
                txbOldPwdError.Visibility = Visibility.Visible;
            else
                txbOldPwdError.Visibility = Visibility.Hidden;
        }

        private void VerfyNewPwd()
        {
            // Empty input shows the required label. Otherwise the label is hidden, and the hint
            // turns grey when the format passes and red when it fails.
            if (string.IsNullOrEmpty(txtnewPwd.Password))
            {
                txbNewPwdError.Visibility = Visibility.Visible;
            }
            else
            {
                txbNewPwdError.Visibility = Visibility.Hidden;
                if (VerfyNewPwdValue(txtnewPwd.Password))
                {
                    txbTip.Foreground = System.Windows.Media.Brushes.Gray;
                }
                else
                {
                    txbTip.Foreground = System.Windows.Media.Brushes.Red;
                }
            }
        }

        private bool VerfyNewPwdValue(string newPwd)
        {
            // Accepts 6 to 20 ASCII letters and digits only. "abc123" passes, while "abc12" and
            // "abc 123" fail. Unlike $, \z also rejects a trailing newline.
            var expr = "^[0-9a-zA-Z]{6,20}\\z";
            var reg = new System.Text.RegularExpressions.Regex(expr);
            var result = reg.IsMatch(newPwd);
            return result;
        }

        private void txtConfirmPwd_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // Editing either password box hides the mismatch label, which only the submit check
            // shows again.
            txbNewPwdDiff.Visibility = Visibility.Hidden;
        }

        private void txtnewPwd_PasswordChanged(object sender, RoutedEventArgs e)
        {
            txbNewPwdDiff.Visibility = Visibility.Hidden;
        }


    }
}
