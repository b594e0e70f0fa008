/*
 * Builds the address of update.xml from the webDown app setting and exposes
 * LoadVersionInfoCompleted, which LoadCompleted forwards to with this helper as the sender.
 */
using System;
using System.Windows.Controls;
using System.Xml.Serialization;
using System.Configuration;

namespace CYVATEC.DrabeNor.AutoUpdaterII
{
  public   class DownloadHelper
    {

       private static string _url=ConfigurationManager.AppSettings["webDown"] + "/download/update.xml";

       public EventHandler<UpdateInfoEventArgs> LoadVersionInfoCompleted;

        #region 获取升级信息

       public void GetUpdateInfo()
       {
       }
       #endregion

       private void LoadCompleted(object sender, UpdateInfoEventArgs e)
       {
           // Copying the delegate first means a handler removed after the null check cannot cause
           // a null call.
           EventHandler<UpdateInfoEventArgs> handler = LoadVersionInfoCompleted;
           if (handler != null)
           {
               handler(this, e);
           }
       }
    }
}
