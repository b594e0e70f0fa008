/*
 * Fetches memory records page by page from the remote HTTP API and decorates each one for display
 * with language names, a domain caption and an enable flag that depends on the current account's
 * role. The work rests on shared static state. GetLanguage fills _languangList, which
 * GetMemorysByPage needs loaded first, because it turns language numbers into names with
 * Find(...).Name. GetDomainString turns domain codes into text and caches each result in _domain,
 * building on the first-level names in _domain1. GetServiceMemorysByIds posts a list of ids and
 * returns the deserialized reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Data.SQLite;
using System.Data;
using CYVATEC.DrabeNor.WPF.ViewModel;
using CYVATEC.DrabeNor.WPF.Lib;
using GalaSoft.MvvmLight.Messaging;
using CYVATEC.DrabeNor.WPF.Resource;
using CYVATEC.DrabeNor.WPF.Model;
using GalaSoft.MvvmLight.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using System.Security.Cryptography;
using CYVATEC.DrabeNor.WPF.Model.NewApi;
using System.Globalization;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    partial class SpellAPIAndSqlMethods
    {

        #region 记录分页显示

        public static ListTbMemory GetMemorysByPage(SpellMemorySearch memorySearch, out long pageCount)
        {
            var result = new ListTbMemory();
            // Each Orderby pair becomes its own one-property object, but only the first of them is
            // sent, and null is sent when there are none.
            JArray jsonObjectArrayOrder = new JArray();
            if (memorySearch.Orderby != null)
            {
                foreach (JObject item in memorySearch.Orderby.Select(item =>
                {
                    JObject xx = new JObject();
                    xx.Add(item.Key, item.Value);
                    return xx;
                }))
                {
                    jsonObjectArrayOrder.Add(item);
                }
            }

            pageCount = 0;
            // Domain takes the second-level code when one is given, otherwise the first-level
            // code; both levels are also sent separately.
            var jsonobject = new JObject
            {
                { "Account", "" },
                { "MeName" , memorySearch.Mename },
                { "Domain" , string.IsNullOrEmpty(memorySearch.Domainsecond) ?  memorySearch.Domainfirst : memorySearch.Domainsecond},
                { "DomainSecond" , memorySearch.Domainsecond},
                { "DomainFirst", memorySearch.Domainfirst},
                { "SrcLang" , memorySearch.SrcLang },
                { "TgtLang" , memorySearch.TgtLangs },
                { "From" , memorySearch.Page },
                { "Limit" , memorySearch.ItemCount },
                { "EndTime" , memorySearch.EndTime},
                { "StartTime", memorySearch.StartTime},
                { "CompanyKey", ""},
                { "Orderby", jsonObjectArrayOrder.Count > 0 ? jsonObjectArrayOrder[0] : null}
            };
            // Without a user name the query runs per company, using the parent company key when
            // there is one and the account's own key otherwise; with a user name only Account is
            // filled and CompanyKey stays empty.
            if (String.IsNullOrEmpty(memorySearch.UserName)) jsonobject["CompanyKey"] = string.IsNullOrEmpty(_account.ParentCompanyKey) ? _account.Companykey : _account.ParentCompanyKey;
            else jsonobject["Account"] = memorySearch.UserName;
            string strResult = HttpApi.postWebRequest(newAPiUrl + "memory/GetMemorysByPageV2", jsonobject.ToString());
            // An empty reply or the literal text null makes this return null rather than an empty
            // list, so callers must check for null.
            if (string.IsNullOrEmpty(strResult) || strResult.Equals("null")) return null;
            else
            {
                var memoryList = JsonConvert.DeserializeObject<List_TB_Memory>(strResult);
                // A ServiceCode of null or 0 counts as success; any other code, or an empty list,
                // returns an empty result with pageCount left at 0.
                if (memoryList != null && (memoryList.ServiceCode == null || memoryList.ServiceCode == 0) && memoryList.MemoryLangList != null && memoryList.MemoryLangList.Count > 0)
                {
                    foreach (var memoryLang in memoryList.MemoryLangList)
                    {
                        // LanguageList always starts with the Memory.All entry, then gains each
                        // source and target name once, in the order the pairs first appear.
                        memoryLang.Memory.LanguageList = new List<string>();
                        memoryLang.Memory.LanguageList.Add(Memory.All);
                        memoryLang.Memory.DomainTxt = GetDomainString(memoryLang.Memory.Domain.ToString());
                        var list = memoryLang.MemoryGroup;
                        if (list != null)
                        {
                            memoryLang.Memory.Language = new List<MemoryLanguage>();
                            foreach (var mlang in list)
                            {
                                //记忆库的语言列表
                                string src = _languangList.Find(o => o.No == mlang.SrcLangNo).Name;
                                string tgt = _languangList.Find(o => o.No == mlang.TgtLangNo).Name;
                                if (!memoryLang.Memory.LanguageList.Contains(src)) memoryLang.Memory.LanguageList.Add(src);
                                if (!memoryLang.Memory.LanguageList.Contains(tgt)) memoryLang.Memory.LanguageList.Add(tgt);

                                memoryLang.Memory.Language.Add(new MemoryLanguage() { SrcLangNo = mlang.SrcLangNo, TgtLangNo = mlang.TgtLangNo });
                            }
                        }
                        //记忆库的所有语言列表
                        if (memorySearch.SrcLang != 0) memoryLang.Memory.com_src = _languangList.Find(o => o.No == memorySearch.SrcLang).Name;
                        else memoryLang.Memory.com_src = Memory.All;
                        if (memorySearch.TgtLangs != 0) memoryLang.Memory.com_tgt = _languangList.Find(o => o.No == memorySearch.TgtLangs).Name;
                        else memoryLang.Memory.com_tgt = Memory.All;

                        // The server's fixed default name is replaced by the localized
                        // Memory.DefaultMemory text.
                        if (memoryLang.Memory.MeName.Equals("默认记忆库")) memoryLang.Memory.MeName = Memory.DefaultMemory;

                        // The default memory is never enabled. A user with role "2" can enable
                        // only memories whose Account matches their own, and every other role can
                        // enable all non-default memories.
                        if (memoryLang.Memory.IsDefault == 1) memoryLang.Memory.isEnable = false;
                        else
                        {
                            if ("2".Equals(_account.UserRole))
                            {
                                if (memoryLang.Memory.Account.Equals(_account.Account)) memoryLang.Memory.isEnable = true;
                                else memoryLang.Memory.isEnable = false;
                            }
                            else
                                memoryLang.Memory.isEnable = true;

                        }

                    }
                    // pageCount and RecordCount both receive the server's total record count, not
                    // a count of pages.
                    pageCount = memoryList.RecordCount;
                    result.MemoryList = memoryList.MemoryLangList.Select(o => o.Memory).ToList();
                    result.RecordCount = memoryList.RecordCount;
                }

                return result;
            }
        }
        public static ListMMemory GetServiceMemorysByIds(List<String> ids)
        {
            ListMMemory MemoryList = new ListMMemory();
            JArray iDsArray = new JArray();
            foreach (String item in ids)
            {
                iDsArray.Add(item);
            }
            // The ids are sent as a JSON array under the key "ids"; an empty reply or literal null
            // gives an empty ListMMemory instead of null.
            JObject jsonobject = new JObject { { "ids", iDsArray } };
            string strResult = HttpApi.postWebRequest(newAPiUrl + "Memory/GetMMemoryByIds", jsonobject.ToString());
            if (string.IsNullOrEmpty(strResult) || strResult.Equals("null")) return MemoryList;
            MemoryList = JsonConvert.DeserializeObject<ListMMemory>(strResult);
            return MemoryList;
        }

        private static void GetLanguage()
        {
            string strResult = HttpApi.getWebRequest(newAPiUrl + "Language/GetByAll");

            if (string.IsNullOrEmpty(strResult) || strResult.Equals("null")) return;
            try
            {
                // Display names come from Name only when the current culture is exactly zh-CN; any
                // other culture uses ENName.
                var isZh = CultureInfo.CurrentCulture.Name.Equals("zh-CN");
                ListLanguage2 languageList = JsonConvert.DeserializeObject<ListLanguage2>(strResult);

                TB_Language languageModel = new TB_Language();
                // The shared list is cleared before it is rebuilt, so an exception part way
                // through leaves it partly filled, because the catch below swallows errors.
                _languangList.Clear();
                foreach (var item in languageList.ShareList)
                {
                    // The first and last characters are removed, then the rest is split on '|'.
                    // For example, "|en-US|en|" becomes "en-US|en" and then ["en-US", "en"]. A
                    // code shorter than two characters throws.
                    var codeList = item.CultureCode.Substring(1, item.CultureCode.Length - 1).Substring(0, item.CultureCode.Length - 2).Split('|').ToList();
                    languageModel = new TB_Language()
                    {
                        Code = item.Code,
                        CultureCode = codeList,
                        ENName = item.ENName,
                        Id = item.Id,
                        IsDefault = item.IsDefault == 1 ? true : false,
                        Name = isZh ? item.Name : item.ENName,
                        NativeName = item.NativeName,
                        No = item.No,
                        Sort = item.Sort
                    };
                    _languangList.Add(languageModel);
                }
                // The list is kept sorted by No.
                _languangList = _languangList.OrderBy(o => o.No).ToList();
            }
            catch (Exception)
            {
            }
        }


        #endregion

        public static string GetDomainString(string domain)
        {
            // The codes "0" and "-1" map straight to the fixed unknown text and are never cached.
            if(domain.Equals("0")|| domain.Equals("-1")) return "未知";
            if (!_domain.ContainsKey(domain))
            {
                // The first five characters padded with '0' to length 15 give the first-level
                // code. For example, "100010100000000" gives "100010000000000", which differs, so
                // it is second-level. The domain must be at least five characters long.
                var domain1 = domain.Substring(0, 5).PadRight(15, '0');
                if (domain1.Equals(domain))
                {
                    _domain[domain] = _domain1[domain];
                }
                else
                {
                    // One lookup caches every second-level entry under this parent as "Parent >
                    // Child", so later sibling codes are served from _domain.
                    var dict = GetDomain2(domain1);
                    foreach (var item in dict)
                    {
                        _domain[item.Key] = _domain1[domain1] + " > " + item.Value;
                        
                    }
                }
            }
            return _domain[domain];
        }
    }
}
