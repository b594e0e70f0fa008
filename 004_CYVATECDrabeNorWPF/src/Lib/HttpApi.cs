using System;
using System.IO;
using System.Net;
using System.Text;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    /// <summary>
    /// 接口請求：POST 寫入 JSON，GET 讀取，返回服務端的文字；
    /// 網絡異常時返回以 NetErrorDiscription 開頭的說明，不返回 null
    /// </summary>
    public class HttpApi
    {
        /// <summary>
        /// 網絡異常說明
        /// </summary>
        public const string NetErrorDiscription = "网络异常";

        /// <summary>
        /// POST 請求
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="paramData">寫入的 JSON</param>
        /// <returns>返回的文字</returns>
        public static string postWebRequest(string url, string paramData)
        {
            try
            {
                byte[] byteArray = Encoding.UTF8.GetBytes(paramData);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(url));
                request.Method = "POST";
                request.ContentType = "application/json; charset=utf-8";
                request.ContentLength = byteArray.Length;
                using (Stream newStream = request.GetRequestStream())
                {
                    newStream.Write(byteArray, 0, byteArray.Length);
                }
                return ReadResponse(request);
            }
            catch (Exception ex)
            {
                return NetErrorDiscription + ":" + ex.Message;
            }
        }

        /// <summary>
        /// GET 請求
        /// </summary>
        /// <param name="url">地址（含參數）</param>
        /// <returns>返回的文字</returns>
        public static string getWebRequest(string url)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(url));
                request.Method = "GET";
                return ReadResponse(request);
            }
            catch (Exception ex)
            {
                return NetErrorDiscription + ":" + ex.Message;
            }
        }

        private static string ReadResponse(HttpWebRequest request)
        {
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
