using System.Configuration;

namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// This product's ids at the web user centre, sent as appid and clientid with every page the
    /// client opens there; read from the appSettings keys appid and clientid.
    /// </summary>
    public static class ProductInfo
    {
        public static string AppId = ConfigurationManager.AppSettings["appid"];

        public static string ClientId = ConfigurationManager.AppSettings["clientid"];
    }
}
