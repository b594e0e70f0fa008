using System;
using CYVATEC.DrabeNor.WPF.ViewModel;
namespace CYVATEC.DrabeNor.WPF.AutoUpdate
{
    /// <summary>
    /// UpdateInfo eventArgs
    /// </summary>
    public class UpdateInfoEventArgs : EventArgs
    {
        /// <summary>
        /// Auto update infomations
        /// </summary>
        public UpdateInfo UpdateInfos { get; set; }
        /// <summary>
        /// Carries the parsed UpdateInfo to LoadVersionInfoCompleted handlers.
        /// </summary>
        public UpdateInfoEventArgs(UpdateInfo updateInfo)
        {
            UpdateInfos = updateInfo;
        }
    }
}
