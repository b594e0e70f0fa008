/*
 * Numbers the two button kinds, Login as 1 and TryAgain as 2.
 */
using System.Net.Mail;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;
namespace CYVATEC.DrabeNor.WPF.AutoUpdate
{
    public enum ButtonType
    {
        Login = 1,
        TryAgain = 2
    }
}
