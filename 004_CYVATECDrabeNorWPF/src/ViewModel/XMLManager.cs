/*
 * Persists login accounts and settings as XML under the Data folder of the application base
 * directory. UserInfo.xml holds user elements keyed by a UserId attribute, and option.xml holds
 * option, openlangcode, autoupdate and autochecktime sections. Every method loads its file from
 * disk and queries it with LINQ to XML; writers rewrite the children of the first matching element
 * or append a new one, then save the whole file. Nothing is cached, so calls need no particular
 * order. Errors propagate to the caller, except in GetIsAutoUpdate and GetIntervalTime, which log
 * and return a default.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace CYVATEC.DrabeNor.WPF.ViewModel {
    public class XMLManager {
        /// <summary>
        /// Resolved once when the type initializes, relative to the application base directory
        /// rather than the working directory.
        /// </summary>
        private static string filepath = AppDomain.CurrentDomain.BaseDirectory + "Data/UserInfo.xml";

        /// <summary>
        /// Unparseable or empty dates map to DateTime.MinValue so that account sorts last in
        /// GetByFirst instead of throwing; LoginDate is written with DateTime.Now.ToString() and
        /// read back here with the same current-culture parsing.
        /// </summary>
        private static DateTime ParseLoginDate(string value) {
            DateTime date;
            return DateTime.TryParse(value, out date) ? date : DateTime.MinValue;
        }

        public static IEnumerable<XElement> LoadXML() {

            // The returned query is deferred but runs over this already-loaded tree, so later
            // saves to the file are not reflected in it.
            XElement reader = XElement.Load(filepath);

            var customers = from ele in reader.Elements("user")
                            select ele;
            return customers;
        }

        /// <summary>
        /// 获取最近的一个登录账户
        /// </summary>
        /// <returns></returns>
        public static Model.LoginInfo2 GetByFirst() {

            XElement reader = XElement.Load(filepath);

            // Newest LoginDate first; every user element needs a LoginDate child, since .Value on
            // a missing one throws during the sort.
            var customers = from ele in reader.Elements("user")
                            orderby ParseLoginDate(ele.Element("LoginDate").Value) descending
                            select ele;
            Model.LoginInfo2 info = null;
            if (customers.Count() > 0) {
                var customerItem = customers.First();
                info = new Model.LoginInfo2();
                info.Id = customerItem.Attribute("UserId").Value;
                info.Email = customerItem.Element("Email").Value;
                info.Pw = customerItem.Element("Pw").Value;
                info.Avatar = customerItem.Element("Avatar").Value;
                // Convert.ToBoolean accepts "true" or "false" in any case, which matches what the
                // write methods store, and throws FormatException for anything else.
                info.RememberPW = Convert.ToBoolean(customerItem.Element("RememberPW").Value);
            }
            // Null when the file has no user elements.
            return info;
        }

        /// <summary>
        /// 读取账号信息
        /// </summary>
        /// <param name="Email"></param>
        /// <returns></returns>
        public static Model.LoginInfo2 GetByEmail(string Email) {

            XElement reader = XElement.Load(filepath);

            // Exact, case-sensitive comparison on the Email text; with duplicate emails only the
            // first matching element in document order is read.
            var customers = from ele in reader.Elements("user")
                            where ele.Element("Email").Value == Email
                            select ele;
            Model.LoginInfo2 info = null;
            if (customers.Count() > 0) {
                info = new Model.LoginInfo2();
                info.Id = customers.First().Attribute("UserId").Value;
                info.Email = customers.First().Element("Email").Value;
                info.Pw = customers.First().Element("Pw").Value;
                info.Avatar = customers.First().Element("Avatar").Value;
                info.RememberPW = Convert.ToBoolean(customers.First().Element("RememberPW").Value);
            }
            return info;
        }

        /// <summary>
        /// 获取头像
        /// </summary>
        /// <param name="Email"></param>
        /// <returns></returns>
        public static string GetAvatarByEmail(string Email) {
            XElement reader = XElement.Load(filepath);

            var customers = from ele in reader.Elements("user")
                            where ele.Element("Email").Value == Email
                            select ele;
            // Empty string both when no account matches and when the matching Avatar is empty, so
            // callers cannot tell these apart.
            string Avatar = string.Empty;
            if (customers.Count() > 0) {
                Avatar = customers.First().Element("Avatar").Value;
            }
            return Avatar;
        }

        /// <summary>
        /// 添加账号信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool InsertNode(Model.LoginInfo2 info) {
            // Appends unconditionally, with no check for an existing UserId; inserting the same Id
            // twice leaves two user elements, and the Id-based methods then act only on the first.
            XElement doc = XElement.Load(filepath);
            // Stamping LoginDate with the current time makes this account the one GetByFirst
            // returns next.
            XElement newNode = new XElement(new XElement("user",
                new XAttribute("UserId",info.Id),
                new XElement("Email", info.Email),
                new XElement("Pw", info.Pw),
                new XElement("RememberPW", info.RememberPW),
                new XElement("Avatar", info.Avatar),
                new XElement("LoginDate", DateTime.Now.ToString()))
                    );
            doc.Add(newNode);
            doc.Save(filepath);
            // Always true; failures surface as exceptions from Load or Save instead.
            return true;
        }



        /// <summary>
        /// 修改节点
        /// </summary>
        /// <param name="info"></param>
        public static bool UpdateNode(Model.LoginInfo2 info) {
            XElement doc = XElement.Load(filepath);

            // Casting the attribute to string yields null for a user element without UserId, so
            // such elements are skipped instead of throwing.
            var customers = from ele in doc.Elements("user")
                            where (string)ele.Attribute("UserId") == info.Id
                            select ele;
            if (customers.Count() > 0) {

                var customerItem = customers.First();
                // ReplaceNodes removes all existing child nodes, including any not listed here,
                // but keeps the UserId attribute; refreshing LoginDate moves this account to the
                // front for GetByFirst.
                customerItem.ReplaceNodes(
                    new XElement("Email", info.Email),
                    new XElement("Pw", info.Pw),
                    new XElement("RememberPW", info.RememberPW),
                    new XElement("Avatar", info.Avatar),
                    new XElement("LoginDate", DateTime.Now.ToString()));

            } else {
                // No match turns the update into an insert with the same shape as InsertNode.
                XElement newNode = new XElement(new XElement("user",
                    new XAttribute("UserId", info.Id),
                    new XElement("Email", info.Email),
                    new XElement("Pw", info.Pw),
                    new XElement("RememberPW", info.RememberPW),
                    new XElement("Avatar",info.Avatar),
                    new XElement("LoginDate", DateTime.Now.ToString())));
                doc.Add(newNode);
            }
            doc.Save(filepath);

            return true;
        }

        /// <summary>
        /// 删除节点
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static bool DelNode(string Id) {

            XElement doc = XElement.Load(filepath);
            var customers = from ele in doc.Elements("user")
                            where (string)ele.Attribute("UserId") == Id
                            select ele;
            // Only the first match is removed; an unknown Id leaves the tree unchanged, yet the
            // file is still saved and true returned.
            if (customers.Count() > 0) {
                customers.First().Remove();
            }
            doc.Save(filepath);

            return true;
        }

        /// <summary>
        /// 获取默认语种
        /// </summary>
        /// <returns></returns>
        public static Model.OptionInfo GetOption() {

            string word = AppDomain.CurrentDomain.BaseDirectory + "Data/option.xml";

            XElement reader = XElement.Load(word);
            // Only the first option element is read; later ones are ignored.
            var customers = from ele in reader.Elements("option")
                            select ele;
            Model.OptionInfo info = null;
            if (customers.Count() > 0) {
                var customerItem = customers.First();
                info = new Model.OptionInfo();
                info.Language = customerItem.Element("Language").Value;
                // Language, BilingualModel, UsingHelp and TransTips are required: a missing
                // element throws NullReferenceException, and text other than true or false (any
                // case) throws FormatException from bool.Parse.
                info.BilingualModel = bool.Parse( customerItem.Element("BilingualModel").Value);
                info.UsingHelp = bool.Parse(customerItem.Element("UsingHelp").Value);
                info.TransTips = bool.Parse(customerItem.Element("TransTips").Value);
                // The remaining elements are optional with defaults: an option element lacking
                // PageCount yields "10", and one lacking Restart or Update yields false.
                var cultureName= customerItem.Element("CultureName");
                info.CultureName =cultureName==null? string.Empty: cultureName.Value;

                var restart = customerItem.Element("Restart");
                info.Restart = restart == null ? false : bool.Parse( restart.Value);
                var update = customerItem.Element("Update");
                info.Update = update == null ? false : bool.Parse(update.Value);

                var pageCount= customerItem.Element("PageCount");
                info.PageCount = pageCount == null ? "10" :pageCount.Value;
            }
            // Null when option.xml has no option element.
            return info;
        }

        /// <summary>
        /// 修改节点
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool UpdateOptionNode(Model.OptionInfo info) {
            string word = AppDomain.CurrentDomain.BaseDirectory + "Data/option.xml";

            XElement doc = XElement.Load(word);
            var customers = from ele in doc.Elements("option")
                            select ele;
            if (customers.Count() > 0) {

                var customerItem = customers.First();
                // All eight children are rewritten from info, so a null PageCount is saved as an
                // empty element, which GetOption then reads back as an empty string rather than
                // the default "10".
                customerItem.ReplaceNodes(
                    new XElement("Language", info.Language),
                    new XElement("BilingualModel", info.BilingualModel),
                    new XElement("UsingHelp", info.UsingHelp),
                    new XElement("TransTips", info.TransTips),
                    new XElement("CultureName", info.CultureName),
                    new XElement("Restart", info.Restart),
                    new XElement("Update", info.Update),
                    new XElement("PageCount", info.PageCount)
                    );
            } else {
                // With no option element yet, a new one is appended to the root alongside the
                // other sections.
                XElement newNode = new XElement(new XElement("option",
                    new XElement("Language", info.Language), 
                    new XElement("BilingualModel", info.BilingualModel),
                    new XElement("UsingHelp", info.UsingHelp),
                    new XElement("TransTips", info.TransTips),
                    new XElement("CultureName", info.CultureName),
                    new XElement("Restart", info.Restart),
                    new XElement("Update", info.Update),
                    new XElement("PageCount",info.PageCount)
                    ));
                doc.Add(newNode);
            }
            doc.Save(word);

            return true;
        }


        public static Model.OpenLangCode GetOpenLangCode() {

            string word = AppDomain.CurrentDomain.BaseDirectory + "Data/option.xml";

            XElement reader = XElement.Load(word);
            var customers = from ele in reader.Elements("openlangcode")
                            select ele;
            Model.OpenLangCode info = null;
            if (customers.Count() > 0) {
                var customerItem = customers.First();
                info = new Model.OpenLangCode();
                var langMark=customerItem.Element("langMark");
                // The short-circuit makes langMark true when the element is absent; srclangcode
                // and tgtlangcode are required and throw when missing.
                info.langMark = langMark == null || bool.Parse(langMark.Value);
                info.srcLangCode = customerItem.Element("srclangcode").Value;
                info.tgtLangCode = customerItem.Element("tgtlangcode").Value;
            }
            return info;
        }

        public static bool UpdateOpenLangCode(Model.OpenLangCode info) {
            string word = AppDomain.CurrentDomain.BaseDirectory + "Data/option.xml";

            XElement doc = XElement.Load(word);
            var customers = from ele in doc.Elements("openlangcode")
                            select ele;
            if (customers.Count() > 0) {

                var customerItem = customers.First();
                // Rewrites all three children of the first openlangcode section, always including
                // langMark, so later reads no longer fall back to its default.
                customerItem.ReplaceNodes(
                    new XElement("langMark", info.langMark),
                    new XElement("srclangcode", info.srcLangCode),
                    new XElement("tgtlangcode", info.tgtLangCode)
                    );
            } else {
                XElement newNode = new XElement(new XElement("openlangcode",
                    new XElement("langMark", info.langMark),
                    new XElement("srclangcode", info.srcLangCode),
                    new XElement("tgtlangcode", info.tgtLangCode)
                    ));
                doc.Add(newNode);
            }
            doc.Save(word);

            return true;
        }

      

        /// <summary>
        /// 是否自动检查更新
        /// </summary>
        /// <returns></returns>
        public static bool GetIsAutoUpdate()
        {
            // False is the fallback for a missing file, section or child, and bool.TryParse also
            // sets it to false for text such as "yes".
            bool isAutoUpdate = false;
            try
            {
                string word = AppDomain.CurrentDomain.BaseDirectory + "Data/option.xml";

                XElement reader = XElement.Load(word);
                var customers = from ele in reader.Elements("autoupdate")
                                select ele;
                if (customers.Count() > 0)
                {
                    var customerItem = customers.First();
                    // A missing isautoupdate child throws here; the catch below logs it and the
                    // method still returns false.
                    bool.TryParse(customerItem.Element("isautoupdate").Value, out isAutoUpdate);

                }
            }
            catch (Exception ex)
            {

                ViewModelGlobal.WriteLog("Method GetIsAutoUpdate Error:"+ex.Message);
            }
            return isAutoUpdate;
        }

        /// <summary>
        /// 更新是否自动检查更新
        /// </summary>
        /// <param name="isAutoUpdate"></param>
        /// <returns></returns>
        public static bool UpdateAutoUpdate(bool isAutoUpdate)
        {
            string word = AppDomain.CurrentDomain.BaseDirectory + "Data/option.xml";

            XElement doc = XElement.Load(word);
            var customers = from ele in doc.Elements("autoupdate")
                            select ele;
            if (customers.Count() > 0)
            {

                var customerItem = customers.First();
                // bool.ToString() stores True or False, which bool.TryParse reads back regardless
                // of case.
                customerItem.ReplaceNodes(
                    new XElement("isautoupdate", isAutoUpdate.ToString())
                    );
            }
            else
            {
                XElement newNode = new XElement(new XElement("autoupdate",
                    new XElement("isautoupdate", isAutoUpdate.ToString())
                    ));
                doc.Add(newNode);
            }
            doc.Save(word);

            return true;
        }


        /// <summary>
        /// 自动检查时间
        /// </summary>
        /// <returns></returns>
        public static int GetIntervalTime()
        {
            // Five is returned when the file, section or interval child is missing, because those
            // failures happen before TryParse runs; unparseable text instead yields 0, since
            // int.TryParse sets its out value to zero on failure, e.g. "abc" gives 0, not 5.
            int interval = 5;
            try
            {
                string word = AppDomain.CurrentDomain.BaseDirectory + "Data/option.xml";

                XElement reader = XElement.Load(word);
                var customers = from ele in reader.Elements("autochecktime")
                                select ele;
                if (customers.Count() > 0)
                {
                    var customerItem = customers.First();
                    int.TryParse(customerItem.Element("interval").Value, out interval);

                }
            }
            catch (Exception ex)
            {

                ViewModelGlobal.WriteLog("Method GetInternalTime Error:" + ex.Message);
            }
            return interval;
        }

        /// <summary>
        /// 更新自动检查的时间
        /// </summary>
        /// <param name="interval"></param>
        /// <returns></returns>
        public static bool UpdateInternalTime(int interval)
        {
            string word = AppDomain.CurrentDomain.BaseDirectory + "Data/option.xml";

            XElement doc = XElement.Load(word);
            var customers = from ele in doc.Elements("autochecktime")
                            select ele;
            // Same upsert as the other section writers: rewrite the first autochecktime section or
            // append a new one, then save.
            if (customers.Count() > 0)
            {

                var customerItem = customers.First();
                customerItem.ReplaceNodes(
                    new XElement("interval", interval.ToString())
                    );
            }
            else
            {
                XElement newNode = new XElement(new XElement("autochecktime",
                    new XElement("interval", interval.ToString())
                    ));
                doc.Add(newNode);
            }
            doc.Save(word);

            return true;
        }
    }
}
