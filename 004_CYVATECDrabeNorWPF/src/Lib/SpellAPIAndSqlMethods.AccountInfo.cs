/*
 * Fetches the logged-in user's profile from a remote API and returns it as an AccountInfo. It
 * posts the login name, parses the JSON reply, and copies each profile field across. Email and
 * mobile are also written into the global view-model account.
 */
#region

using System;
using System.Security.Cryptography;
using System.Web;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Threading;
using AdrHook;

using CYVATEC.DrabeNor.WPF.Model;

using Awesomium.Windows.Controls;

using MongoDB.Bson;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Ionic.Zip;
using System.Data.SQLite;
using AxSELECTITLib;
using System.Windows.Resources;

#endregion

namespace CYVATEC.DrabeNor.WPF.Lib
{
    partial class SpellAPIAndSqlMethods
    {
        #region 用户

        /// <summary>
        /// 获取用户个人资料
        /// </summary>
        public static AccountInfo GetAccountInfo()
        {
            var jo = new JObject();
            // The request body carries only the login name, taken from the shared _account field.
            jo.Add("LoginName", _account.Account);
            string s = SendPostRequest(newAPiUrl + "User/GetAccount", jo.ToString());
            // A reply containing HttpApi.NetErrorDiscription counts as a network failure and
            // yields null.
            if (s.IndexOf(HttpApi.NetErrorDiscription) > -1)
            {
                //网络异常
                return null;
            }
            else if (s != null)
            {
                dynamic oJson = JObject.Parse(s);



                // Only ServiceCode "0" builds a profile; any other code returns null.
                if (oJson.ServiceCode.ToString() == "0")
                {
                    AccountInfo ai = new AccountInfo();
                    ai.Account = oJson.Account.Account;
                    ai.Email = oJson.Account.Email;
                    ai.Mobile = oJson.Account.Mobile;
                    // An empty Sex defaults to "1", so "" gives 1 and "2" gives 2; non-numeric
                    // text makes int.Parse throw.
                    ai.Sex = int.Parse((string.IsNullOrEmpty(oJson.Account.Sex.ToString()) ? "1" : oJson.Account.Sex.ToString()));
                    ai.BirthDate = oJson.Account.Birthday;
                    ai.TransWords = oJson.Account.TransWords;
                    ai.CountryNumber = oJson.Account.CountryNumber;
                    // Only email and mobile are pushed to the global account; the other fields
                    // live only in the returned object.
                    ViewModel.ViewModelGlobal._Account.Email = ai.Email;
                    ViewModel.ViewModelGlobal._Account.Mobile = ai.Mobile;
                    return ai;
                }
                return null;
            }
            return null;
        }
        #endregion
    }
}
