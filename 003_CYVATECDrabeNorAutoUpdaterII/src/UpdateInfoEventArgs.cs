/*
 * Carries an UpdateInfo as event data.
 */
using System;


namespace CYVATEC.DrabeNor.AutoUpdaterII
{
    public class UpdateInfoEventArgs : EventArgs
    {
        private UpdateInfo updateInfo;

        /// <summary>
        /// Exposes the UpdateInfo given to the constructor; it can also be replaced.
        /// </summary>
        public UpdateInfo UpdateInfos
        {
            get { return updateInfo; }
            set { updateInfo = value; }
        }

        public UpdateInfoEventArgs(UpdateInfo updateInfo)
        {
            this.UpdateInfos = updateInfo;
        }
    }
}
