/*
 * Reads and writes option.xml at the static _filepath, which App sets from AppDir at startup;
 * every method depends on that assignment. Each method loads the whole file again and works on the
 * first matching child of the root (user, autoupdate, autochecktime or option). The changing
 * methods then save the whole document back. The getters for the auto-update flag and the interval
 * catch any exception and return a default. The other methods let exceptions from a missing file
 * or element propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace CYVATEC.DrabeNor.AutoUpdaterII
{
   public class XMLManager
    {
       /// <summary>
       /// Must be set before any call, because XElement.Load throws on a null path.
       /// </summary>
       public static string _filepath;
      
       public static IEnumerable<XElement> LoadXML()
       {
           XElement root = XElement.Load(_filepath);
           IEnumerable<XElement> role =
               from ele in root.Elements("user") select ele;
           return role;
       }

       public static string GetAvatarByEmail(string Email)
       {
           XElement root = XElement.Load(_filepath);
           // Only the first user whose Email equals the argument is used; with no match the result
           // is the empty string.
           IEnumerable<XElement> role = from ele in root.Elements("user")
                                        where ele.Element("Email").Value == Email
                                        select ele;
           string avatar = string.Empty;
           if (role.Count() > 0)
           {
               avatar = role.First().Element("Avatar").Value;
           }
           return avatar;
       }

       /// <summary>
       /// 删除指定UserId节点
       /// </summary>
       public static bool DelNode(string Id)
       {
           XElement root = XElement.Load(_filepath);
           IEnumerable<XElement> roleNoed = from ele in root.Elements("user")
                                            where
                                ((string)ele.Attribute("UserId")) == Id
                                            select ele;
           if (roleNoed.Count() > 0)
           {
               roleNoed.First().Remove();
           }

           // The file is saved and true is returned whether or not a node was removed, so the
           // result does not show whether the Id existed.
           root.Save(_filepath);
           return true;

       }

       #region 更新配置信息
       /// <summary>
       /// 读取是否“自动更新”的配置文件
       /// </summary>
       public static bool GetIsAutoUpdate()
       {
           bool flag = false;
           try
           {
               XElement root = XElement.Load(_filepath);
               IEnumerable<XElement> autoUpdate = from ele in root.Elements("autoupdate") select ele;
               if (autoUpdate.Count() > 0)
               {
                   XElement xe = autoUpdate.First();
                   // TryParse accepts "True" or "false" in any case. An unparsable value leaves
                   // flag false, and a missing file or element is caught and also gives false.
                   bool.TryParse(xe.Element("isautoupdate").Value, out flag);
               }
           }
           catch (Exception)
           {
           }
           return flag;
       }

       /// <summary>
       /// 更新是否"自动更新"配置
       /// </summary>

       public static bool UpdateAutoUpdate(bool isAutoUpdate)
       {
           XElement root = XElement.Load(_filepath);
           IEnumerable<XElement> autoUpdate = from ele in root.Elements("autoupdate") select ele;
           if (autoUpdate.Count() > 0)
           {
               XElement xe = autoUpdate.First();
              // ReplaceNodes drops every existing child of the first autoupdate element and leaves
              // only the new isautoupdate, written as "True" or "False" by bool.ToString.
              xe.ReplaceNodes(new XElement("isautoupdate", isAutoUpdate.ToString()));
              
           }
           else
           {
               // With no autoupdate element yet, a copy of the built element holding the value is
               // appended to the root.
               XElement newUser = new XElement(new XElement("autoupdate",
                                                            new XElement("isautoupdate", isAutoUpdate.ToString())));
               root.Add(newUser);
           }
           root.Save(_filepath);
           return true;
       }

       /// <summary>
       /// 读取自动更新间隔时间配置文件
       /// </summary>

       public static int GetIntervalTime()
       {
           // Returns 5 when the file or element cannot be read. A non-numeric interval instead
           // makes TryParse set finalValue to 0, not 5.
           int finalValue = 5;
           try
           {
               XElement root = XElement.Load(_filepath);
               IEnumerable<XElement> autoUpdate = from ele in root.Elements("autochecktime") select ele;
               if (autoUpdate.Count() > 0)
               {
                   XElement xe = autoUpdate.First();
                   int.TryParse(xe.Element("interval").Value, out finalValue);
               }
           }
           catch (Exception)
           {
           }
           return finalValue;
       }


       /// <summary>
       /// 更新自动更新时间间隔配置
       /// </summary>
       public static bool UpdateInternalTime(int interval)
       {
           XElement root = XElement.Load(_filepath);
           IEnumerable<XElement> autoUpdateTime = from ele in root.Elements("autochecktime") select ele;
           if (autoUpdateTime.Count() > 0)
           {
               XElement xe = autoUpdateTime.First();
               // Uses the same replace-or-append pattern as UpdateAutoUpdate, for the
               // autochecktime and interval pair.
               xe.ReplaceNodes(new XElement("interval", interval.ToString()));

           }
           else
           {
               XElement newUser = new XElement(new XElement("autochecktime",
                                                           new XElement("interval", interval.ToString())));
               root.Add(newUser);
           }
           root.Save(_filepath);
           return true;
       }

       /// <summary>
       /// 用户选项读取
       /// </summary>
       public static OptionInfo GetOption()
       {
           XElement root = XElement.Load(_filepath);
           IEnumerable<XElement> options = from ele in root.Elements("option") select ele;
           // Null is returned when no option element exists.
           OptionInfo info = null;

           if (options.Count() > 0)
           {
               XElement xe = options.First();
               info = new OptionInfo();
               info.Language = xe.Element("Language").Value;
               // Language, BilingualModel, UsingHelp and TransTips are required: a missing element
               // throws at .Value, and bool.Parse throws on text other than true or false. The
               // last four options fall back to an empty string, false, false and "10".
               info.BilingualModel = bool.Parse(xe.Element("BilingualModel").Value);
               info.UsingHelp = bool.Parse(xe.Element("UsingHelp").Value);
               info.TransTips = bool.Parse(xe.Element("TransTips").Value);
               var cultureName = xe.Element("CultureName");
               info.CultureName = cultureName == null ? string.Empty : cultureName.Value;
               var restart = xe.Element("Restart");
               info.Restart = restart != null && bool.Parse(restart.Value);
               var update = xe.Element("Update");
               info.Update = update != null && bool.Parse(update.Value);
               var pageCount = xe.Element("PageCount");
               info.PageCount = pageCount == null ? "10" : pageCount.Value;
           }
           return info;
       }

       /// <summary>
       /// 更新用户选项选项
       /// </summary>
       public static bool UpdateOptionNode(OptionInfo info)
       {
           XElement root = XElement.Load(_filepath);
           IEnumerable<XElement> options = from ele in root.Elements("option") select ele;

           if (options.Count() > 0)
           {
               XElement xe = options.First();
               // All eight elements are written in a fixed order, replacing any other children of
               // the first option element. XElement stores the bools as lowercase "true" or
               // "false", which bool.Parse in GetOption reads back.
               xe.ReplaceNodes(
                   new XElement("Language", info.Language), new XElement("BilingualModel", info.BilingualModel),
                   new XElement("UsingHelp", info.UsingHelp), new XElement("TransTips", info.TransTips),
                   new XElement("CultureName", info.CultureName), new XElement("Restart", info.Restart),
                   new XElement("Update", info.Update), new XElement("PageCount", info.PageCount));
           }
           else
           {
               XElement newElement = new XElement(new XElement("option",
                   new XElement("Language", info.Language), new XElement("BilingualModel", info.BilingualModel),
                   new XElement("UsingHelp", info.UsingHelp), new XElement("TransTips", info.TransTips),
                   new XElement("CultureName", info.CultureName), new XElement("Restart", info.Restart),
                   new XElement("Update", info.Update), new XElement("PageCount", info.PageCount)));
               root.Add(newElement);
           }
           root.Save(_filepath);
           return true;
       }
       #endregion

    }
}
