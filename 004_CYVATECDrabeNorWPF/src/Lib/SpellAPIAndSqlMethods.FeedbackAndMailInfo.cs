/*
 * Sends user feedback to a web API and reads the current account's email push settings from
 * another endpoint, building both URLs from _webServiceUrl and both requests around
 * _account.Account. SaveFeedbackNew serializes a TB_Feedback to JSON, posts it and checks the
 * reply's Code field, while GetEmailInfoNew issues a GET and maps the reply's Obj object into a
 * TB_Email. Both treat a reply containing HttpApi.NetErrorDiscription as a network failure and
 * report it as false or null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.WPF.Properties;
using Newtonsoft.Json.Linq;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    partial class SpellAPIAndSqlMethods
    {

        /// <summary>
        /// 提交反馈到接口 
        /// </summary>
        /// <param name="title">反馈标题</param>
        /// <param name="type">反馈类型</param>
        /// <param name="content">反馈内容</param>
        /// <param name="imgBytes">图片数据</param>
        /// <returns></returns>
        public static bool SaveFeedbackNew(string title, string type, string content, Byte[] imgBytes, String name, ref String errorCode)
        {
            // The feedback is tagged with the signed-in account; name is stored in Image and
            // imgBytes in Date.
            TB_Feedback model = new TB_Feedback();
            model.Account = _account.Account;
            model.Title = title;
            model.Type = type;
            model.Detail = content;
            model.Image = name;
            model.Date = imgBytes;


            // The reply text is either the server's JSON or a string holding the network error
            // marker.
            string result = HttpApi.postWebRequest(_webServiceUrl + "Feeaback/Upload", JsonConvert.SerializeObject(model));

            if (result.IndexOf(HttpApi.NetErrorDiscription) > -1) return false;
            else if (result != null)
            {
                dynamic jObj = JObject.Parse(result);
                // Only a Code of "1" means success; any other code is copied into errorCode for
                // the caller, which stays unchanged on a network failure.
                if (jObj.Code.ToString() == "1")
                {
                    return true;
                }
                else
                {
                    errorCode = jObj.Code.ToString();
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 从接口中获取推送消息
        /// </summary>
        /// <returns></returns>
        public static TB_Email GetEmailInfoNew()
        {
            string result = HttpApi.getWebRequest(_webServiceUrl + "spellemail/SpellEmailInfo?account=" + _account.Account);
            if (result.IndexOf(HttpApi.NetErrorDiscription) > -1) return null;
            else
            {
                if (result != null)
                {
                    dynamic jObj = JObject.Parse(result);
                    // A missing Obj means no settings and is reported as null, the same as a
                    // network failure.
                    if (jObj.Obj != null)
                    {
                        List<String> emails = new List<string>();
                        List<String> sendEmails = new List<string>();
                        // Either array may be absent; a missing array leaves its list empty rather
                        // than null.
                        JArray JEmails = jObj.Obj.Emails;
                        JArray JSendEmails = jObj.Obj.SendEmails;
                        if (JEmails != null)
                        {
                            foreach (var item in JEmails)
                            {
                                // Blank entries are dropped, so ["a@x", ""] yields a one-item
                                // list.
                                if (!String.IsNullOrEmpty(item.ToString())) emails.Add(item.ToString());
                            }
                        }
                        if (JSendEmails != null)
                        {
                            foreach (var item in JSendEmails)
                            {
                                if (!String.IsNullOrEmpty(item.ToString())) sendEmails.Add(item.ToString());
                            }
                        }

                        string result1 = jObj.Obj.IsSendEmail.ToString();
                        TB_Email model = new TB_Email();
                        model.Id = jObj.Obj.Id;
                        model.Account = jObj.Obj.Account;
                        model.Emails = emails;
                        model.SendEmails = sendEmails;
                        // An empty IsSendEmail counts as false; otherwise bool.Parse needs "true"
                        // or "false" text in any letter case.
                        model.IsSendEmail = bool.Parse(String.IsNullOrEmpty(result1) ? "false" : result1);
                        return model;
                    }
                    else return null;
                }
                else
                {
                    return null;
                }
            }
        }

    }
}
