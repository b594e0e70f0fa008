using Ionic.Zip;
using System.Net.Mail;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using CYVATEC.DrabeNor.WPF.Lib.Common;
namespace CYVATEC.DrabeNor.WPF.AutoUpdate
{
    /// <summary>
    /// Numbering starts at 1, so a zero value matches no button.
    /// </summary>
    public enum ButtonType
    {
        Login = 1,
        TryAgain = 2
    }
}
