// Stand-in for the server SesameTranslate (004) talks to, which can't be had here. It listens on the addresses of
// 004's App.config (webUrl/web/webDown :8080, webServiceUrl :8081, newApiUrl/apiurl :8082, fileService/downloadUrl
// :8083) and answers the calls the running program makes, from state held in memory and seeded from seed.json beside
// it: one company account, languages, domains, the default memory with its pairs, and one project with one split file.
// No database; a change made by one call is seen by the next. It runs until stopped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CYVATEC.DrabeNor.Server
{
    class Program
    {
        // 服务返回码：0 成功；登录的 111001/111002 与客户端的 LoginResultEnum 一致，其余为本替身所定
        const int AccountNotExist = 111001, PasswordError = 111002, NoMemory = 121001, NoLanguage = 131001,
                  NoProject = 141001, NoTask = 141002, NoSegment = 141003, NoWords = 141004;

        static readonly string _dir = AppDomain.CurrentDomain.BaseDirectory;
        static JObject _data;
        // 已还原的任务：任务Id -> 还原后的文件内容
        static readonly Dictionary<string, string> _restored = new Dictionary<string, string>();

        class Request
        {
            public JObject Body;
            public System.Collections.Specialized.NameValueCollection Query;
        }

        static void Main()
        {
            _data = JObject.Parse(File.ReadAllText(Path.Combine(_dir, "seed.json")));
            foreach (JObject f in All("Fragments").Select(o => (JObject)o["Fragment"]))
            {
                f["SrcConvertCache"] = new JObject { { "ConvertedText", f["Src"] }, { "TagList", new JArray() }, { "TypeList", new JArray() } };
                f["CandidateTgt"] = f["CandidateTgt"] ?? "";
                f["Tgt"] = f["CandidateTgt"];
                f["SegComs"] = new JArray();
            }
            var listener = new HttpListener();
            foreach (int port in new[] { 8080, 8081, 8082, 8083 })
                listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("Server stand-in on 127.0.0.1:8080-8083; Ctrl+C stops it.");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        static void Serve(HttpListenerContext context)
        {
            Uri url = context.Request.Url;
            string key = url.Port + " " + url.AbsolutePath.TrimEnd('/');
            byte[] bytes = null;
            string type = "application/json; charset=utf-8";
            try
            {
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                var request = new Request { Body = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body), Query = context.Request.QueryString };
                Func<Request, JToken> handler;
                if (Routes.TryGetValue(key, out handler))
                {
                    lock (_data) bytes = Encoding.UTF8.GetBytes(handler(request).ToString(Formatting.None));
                }
                else if (url.Port == 8080 && (key.EndsWith("/account/sso", StringComparison.OrdinalIgnoreCase) || key.EndsWith("/account/forgetpassword", StringComparison.OrdinalIgnoreCase)))
                {
                    type = "text/html; charset=utf-8";
                    bytes = Encoding.UTF8.GetBytes(Page(url.AbsolutePath, request.Query));
                }
                else
                {
                    // 8083 的 /img/... 与 8080 的 /download/...：原样发送旁边文件夹里的文件
                    string folder = url.Port == 8083 ? "img" : url.Port == 8080 ? "download" : null;
                    string prefix = "/" + folder + "/";
                    if (folder != null && url.AbsolutePath.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                    {
                        string file = Path.Combine(_dir, folder, Uri.UnescapeDataString(url.AbsolutePath.Substring(prefix.Length)));
                        if (File.Exists(file))
                        {
                            bytes = File.ReadAllBytes(file);
                            type = "application/octet-stream";
                        }
                    }
                }
                context.Response.StatusCode = bytes == null ? 404 : 200;
            }
            catch (Exception ex)
            {
                context.Response.StatusCode = 500;
                bytes = Encoding.UTF8.GetBytes(ex.Message);
            }
            Console.WriteLine("{0} {1} {2} -> {3}", context.Request.HttpMethod, url.Port, url.PathAndQuery, context.Response.StatusCode);
            bytes = bytes ?? new byte[0];
            context.Response.ContentType = type;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>
        /// 网页上的帐号页面（单点登录进入的页面、找回密码）：说明所请求的页面与帐号
        /// </summary>
        static string Page(string path, System.Collections.Specialized.NameValueCollection query)
        {
            JObject account = FindAccount(query["account"]);
            string page = query["url"] ?? path;
            return string.Format("<html><body><h1>{0}</h1><p>{1}</p></body></html>", WebUtility.HtmlEncode(page),
                account == null ? "No account given." : "Account: " + WebUtility.HtmlEncode((string)account["Account"] + " (" + (string)account["Email"] + ")"));
        }

        static readonly Dictionary<string, Func<Request, JToken>> Routes = new Dictionary<string, Func<Request, JToken>>(StringComparer.OrdinalIgnoreCase)
        {
            #region 登录与帐号
            ["8082 /api/Account/AccountLoginV3"] = r =>
            {
                JObject account = FindAccount((string)r.Body["Account"]);
                if (account == null) return Code(AccountNotExist);
                if ((string)account["Password"] != (string)r.Body["Password"]) return Code(PasswordError);
                account["Passport"] = Guid.NewGuid().ToString("N");
                account["LoginIP"] = r.Body["Ip"];
                var reply = Code(0);
                foreach (string name in new[] { "Account", "Email", "Mobile", "Passport", "Type", "UserRole", "Companykey", "ParentCompanyKey", "LoginIP" })
                    reply[name] = account[name];
                return reply;
            },
            ["8082 /api/User/GetAccount"] = r =>
            {
                JObject account = FindAccount((string)r.Body["LoginName"]);
                if (account == null) return Code(AccountNotExist);
                var reply = Code(0);
                reply["Account"] = new JObject(new[] { "Account", "Email", "Mobile", "CountryNumber", "Sex", "Birthday", "TransWords" }.Select(n => new JProperty(n, account[n])));
                return reply;
            },
            ["8081 /userproject/getuserproject"] = r =>
            {
                JObject account = FindAccount((string)r.Body["account"]);
                if (account == null) return NoAccount();
                return new JObject
                {
                    { "Code", 1 },
                    { "Obj", new JObject { { "CompanyLogo1", account["CompanyLogo1"] }, { "CompanyLogo2", account["CompanyLogo2"] },
                        { "ProjectCount", All("Projects").Count(p => (string)p["CompanyKey"] == (string)account["Companykey"]) } } },
                };
            },
            ["8081 /account/getmodelbyaccount"] = r =>
            {
                JObject account = FindAccount(r.Query["account"]);
                if (account == null) return NoAccount();
                return new JObject
                {
                    { "Code", 1 }, { "Message", "" },
                    { "Obj", new JObject { { "Id", account["Account"] }, { "Account", account["Account"] }, { "LangueSetting", account["LangueSetting"] },
                        { "CheckSetting", account["CheckSetting"] }, { "LastUpdateDt", account["LastUpdateDt"] } } },
                };
            },
            ["8081 /account/updatelangueitem"] = r =>
            {
                JObject account = FindAccount((string)r.Body["Account"]);
                if (account == null) return NoAccount();
                account["LangueSetting"] = r.Body["LangueSetting"];
                account["LastUpdateDt"] = DateTime.Now;
                return new JObject { { "Code", 1 }, { "Message", "" } };
            },
            #endregion

            #region 语言、领域、字典
            ["8082 /api/Language/GetByAll"] = r => new JObject { { "ServiceCode", 0 }, { "ShareList", _data["Languages"] } },
            // 领域名称以 JSON 文字传给客户端
            ["8082 /api/Domain/GetByDomain"] = r => new JObject { { "ServiceCode", 0 }, { "DomainList",
                new JArray(All("Domains").Select(d => new JObject { { "Code", d["Code"] }, { "LV", d["LV"] }, { "Domain", d["Domain"].ToString(Formatting.None) } })) } },
            ["8082 /api/Dictionary/GetAllDictionary"] = r => new JObject { { "AppDictionaryList", _data["Dictionary"] } },
            #endregion

            #region 记忆库
            ["8082 /api/Memory/GetMemoryByMeName"] = r =>
            {
                JObject memory = All("Memories").FirstOrDefault(m => (string)m["Memory"]["CompanyKey"] == (string)r.Body["CompanyKey"]
                    && (int)m["Memory"]["IsDefault"] == (int)r.Body["IsDefault"]);
                return memory == null ? new JObject() : Counted(memory);
            },
            ["8082 /api/memory/GetMemorysByPageV2"] = r =>
            {
                var b = r.Body;
                string account = (string)b["Account"], name = (string)b["MeName"] ?? "", first = (string)b["DomainFirst"], second = (string)b["DomainSecond"];
                int src = (int?)b["SrcLang"] ?? 0, tgt = (int?)b["TgtLang"] ?? 0;
                DateTime? start = (DateTime?)b["StartTime"], end = (DateTime?)b["EndTime"];
                var list = All("Memories").Where(m =>
                {
                    JToken memory = m["Memory"];
                    string domain = (string)memory["Domain"];
                    return (string.IsNullOrEmpty(account) ? (string)memory["CompanyKey"] == (string)b["CompanyKey"] : (string)memory["Account"] == account)
                        && ((string)memory["MeName"]).IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0
                        && (!string.IsNullOrEmpty(second) ? domain == second
                            : string.IsNullOrEmpty(first) || domain.Length >= 5 && domain.Substring(0, 5).PadRight(15, '0') == first)
                        && ((src == 0 && tgt == 0) || m["MemoryGroupList"].Any(g => (src == 0 || src == (int)g["SrcLangNo"] || src == (int)g["TgtLangNo"])
                                                                            && (tgt == 0 || tgt == (int)g["SrcLangNo"] || tgt == (int)g["TgtLangNo"])))
                        && (start == null || (DateTime)memory["CreateDate"] >= start) && (end == null || (DateTime)memory["CreateDate"] <= end);
                });
                var order = b["Orderby"] as JObject;
                if (order != null && order.Properties().Any())
                {
                    JProperty by = order.Properties().First();
                    list = (int)by.Value < 0 ? list.OrderByDescending(m => (JValue)m["Memory"][by.Name]) : list.OrderBy(m => (JValue)m["Memory"][by.Name]);
                }
                var found = list.ToList();
                var reply = Code(0);
                reply["RecordCount"] = found.Count;
                reply["MemoryLangList"] = new JArray(Paged(found, (int?)b["From"] ?? 1, (int?)b["Limit"] ?? 10)
                    .Select(m => { var c = Counted(m); c["MemoryGroup"] = c["MemoryGroupList"]; c.Remove("MemoryGroupList"); return c; }));
                return reply;
            },
            ["8082 /api/Memory/GetMMemoryByIds"] = r => new JObject { { "MMemoryList",
                new JArray(r.Body["ids"].Select(id => FindMemory((string)id)).Where(m => m != null).Select(Counted)) } },
            ["8082 /api/Memory/Create"] = r =>
            {
                var memory = (JObject)r.Body["mMMemory"]["Memory"];
                memory["Id"] = (string)memory["Id"] ?? NewId();
                ((JArray)_data["Memories"]).Add(new JObject { { "Memory", memory }, { "MemoryGroupList", new JArray() } });
                return Code(0, (string)memory["Id"]);
            },
            ["8082 /api/Memory/Update"] = r =>
            {
                JObject memory = FindMemory((string)r.Body["MemoryId"]);
                if (memory == null) return Code(NoMemory);
                memory["Memory"]["MeName"] = r.Body["MeName"];
                if (!string.IsNullOrEmpty((string)r.Body["Domain"])) memory["Memory"]["Domain"] = long.Parse((string)r.Body["Domain"]);
                return Code(0, true);
            },
            ["8082 /api/Memory/RemoveDoc"] = r =>
            {
                JObject memory = FindMemory((string)r.Body["MemoryId"]);
                if (memory == null) return Code(NoMemory);
                memory.Remove();
                foreach (var pair in All("Corpora").Where(c => (string)c["MemoryId"] == (string)r.Body["MemoryId"]).ToList()) pair.Remove();
                return Code(0, true);
            },
            // 给定记忆库中含关键词的句对（按所问的语言方向），分页
            ["8082 /api/Memory/Search"] = r =>
            {
                var b = r.Body;
                var ids = b["MemoryIds"].Select(id => (string)id).ToList();
                var found = Pairs((int)b["SrcLangNo"], (int)b["TgtLangNo"], c => ids.Contains((string)c["MemoryId"]), (string)b["Keyword"]).ToList();
                var reply = Code(0);
                reply["RecordCount"] = found.Count;
                reply["CorpusList"] = new JArray(Paged(found, (int)b["PageCurrent"], (int)b["PageSize"]));
                return reply;
            },
            // 句对带 Id 且已有时改写，否则新增；记忆库随之记下这个语言对
            ["8082 /api/Memory/SaveCorpora"] = r =>
            {
                int src = LanguageNo((string)r.Body["SrcLangCode"]), tgt = LanguageNo((string)r.Body["TgtLangCode"]);
                if (src == 0 || tgt == 0) return Code(NoLanguage);
                string saved = "";
                foreach (JObject sent in r.Body["MemoryCopus"])
                {
                    JObject memory = FindMemory((string)sent["MemoryId"]);
                    if (memory == null) return Code(NoMemory);
                    JObject pair = All("Corpora").FirstOrDefault(c => (string)c["Id"] == (string)sent["Id"]);
                    if (pair == null)
                    {
                        pair = new JObject { { "Id", (string)sent["Id"] ?? NewId() } };
                        ((JArray)_data["Corpora"]).Add(pair);
                    }
                    pair["MemoryId"] = sent["MemoryId"];
                    pair["LangNo"] = src;
                    pair["TgtLangNo"] = tgt;
                    pair["SrcText"] = sent["SrcText"];
                    pair["TgtText"] = sent["TgtText"];
                    if (!memory["MemoryGroupList"].Any(g => (int)g["SrcLangNo"] == Math.Min(src, tgt) && (int)g["TgtLangNo"] == Math.Max(src, tgt)))
                        ((JArray)memory["MemoryGroupList"]).Add(new JObject { { "SrcLangNo", Math.Min(src, tgt) }, { "TgtLangNo", Math.Max(src, tgt) } });
                    saved = (string)pair["Id"];
                }
                return Code(0, saved);
            },
            // 一个记忆库中含关键词的句对，另带文件编辑页参考译文表所显示的栏位
            ["8082 /api/Memory/RelatedSearch"] = r =>
            {
                var b = r.Body;
                string keyword = (string)b["KeyWord"], memoryId = (string)b["MemoryId"];
                var found = Pairs(LanguageNo((string)b["SrcLangCode"]), LanguageNo((string)b["TgtLangCode"]), c => (string)c["MemoryId"] == memoryId, keyword).ToList();
                int page = (int)b["PageCurrent"], size = (int)b["PageSize"], num = (page - 1) * size;
                string memoryName = (string)FindMemory(memoryId)?["Memory"]["MeName"];
                var reply = Code(0);
                reply["RecordCount"] = found.Count;
                reply["CorpusList"] = new JArray(Paged(found, page, size).Select(c =>
                {
                    c["Num"] = ++num;
                    c["Status"] = Similarity(keyword, (string)c["SrcText"]) + "%";
                    c["OriginalText"] = c["SrcText"];
                    c["Tgt"] = c["TgtText"];
                    c["Source"] = memoryName;
                    return c;
                }));
                return reply;
            },
            #endregion

            #region 项目与文件
            ["8082 /api/project/SearchCompanyProject"] = r => Projects(r.Body, p => (string)p["CompanyKey"] == (string)r.Body["CompanyKey"]),
            ["8082 /api/Project/SearchProjectByParas"] = r => Projects(r.Body, p => (string)p["Account"] == (string)r.Body["Account"]),
            ["8082 /api/Project/FindProjectTaskF"] = r =>
            {
                string pid = (string)r.Body["PId"];
                if (FindProject(pid) == null) return Code(NoProject);
                var reply = Code(0);
                reply["TaskFileL"] = new JArray(All("Tasks").Where(t => (string)t["TaskInfo"]["PId"] == pid));
                return reply;
            },
            ["8082 /api/Project/RemoveProjectByParas"] = r =>
            {
                string pid = (string)r.Body["PId"];
                JObject project = FindProject(pid);
                if (project == null || (string)project["CompanyKey"] != (string)r.Body["CompanyKey"]) return Code(NoProject);
                project.Remove();
                foreach (var task in All("Tasks").Where(t => (string)t["TaskInfo"]["PId"] == pid).ToList()) task.Remove();
                foreach (var segment in All("Fragments").Where(f => (string)f["PId"] == pid).ToList()) segment.Remove();
                return Code(0, true);
            },
            // 文件的句段：按任务（或项目）、译文关键词、匹配/批注状态、译文空否与 Id 区间筛选，按 DId 排序分页
            ["8082 /api/FileFragment/GetFragmentBySearchVer2"] = r =>
            {
                var b = r.Body;
                string task = (string)b["TaskId"], project = (string)b["ProjectId"], key = (string)b["TgtTextKey"], status = (string)b["SearchStatus"] ?? "";
                double from = (double?)b["DId"]?["StarValue"] ?? 0, to = (double?)b["DId"]?["EndValue"] ?? 0;
                var comparison = (bool?)b["IsSensitive"] == true ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
                var found = All("Fragments").Where(f =>
                {
                    JToken fragment = f["Fragment"];
                    string target = (string)fragment["CandidateTgt"];
                    int score = (int)fragment["Score"], empty = (int?)b["IsTgtEmpty"] ?? 0;
                    return (!string.IsNullOrEmpty(task) ? (string)f["TId"] == task : (string)f["PId"] == project)
                        && (string.IsNullOrEmpty((string)b["SubPId"]) || (string)f["SubPId"] == (string)b["SubPId"])
                        && (to <= 0 || (double)f["DId"] >= from && (double)f["DId"] <= to)
                        && (string.IsNullOrEmpty(key) || target.IndexOf(key, comparison) >= 0)
                        && (empty == 0 || (empty == 1) == (target.Length == 0))
                        && (status == "" || status == "pipei_0" && score < 75 || status == "pipei_1" && score >= 75 && score < 100 || status == "pipei_100" && score >= 100
                            || status == "pizhu_1" && fragment["SegComs"].Any() || status == "pizhu_0" && !fragment["SegComs"].Any());
                }).OrderBy(f => (double)f["DId"]).ToList();
                return new JObject { { "Count", found.Count }, { "Data", new JArray(Paged(found, (int)b["PageIndex"], (int)b["PageSize"])) } };
            },
            ["8082 /api/FileFragment/TransUpdate"] = r =>
            {
                JObject segment = FindSegment((string)r.Body["id"]);
                if (segment == null) return Code(NoSegment);
                segment["Fragment"]["CandidateTgt"] = segment["Fragment"]["Tgt"] = r.Body["tgtText"];
                segment["Fragment"]["HasFY"] = true;
                return Code(0, "success");
            },
            ["8082 /api/FileFragment/ReplaceFragmentTgt"] = r =>
            {
                string search = (string)r.Body["SearchWords"], replace = (string)r.Body["ReplaceWords"] ?? "";
                if (string.IsNullOrEmpty(search)) return Code(NoWords);
                int replaced = 0;
                foreach (JToken fragment in All("Fragments").Where(f => (string)f["TId"] == (string)r.Body["Tid"]).Select(f => f["Fragment"]))
                {
                    string target = (string)fragment["CandidateTgt"];
                    if (target.IndexOf(search, StringComparison.Ordinal) < 0) continue;
                    fragment["CandidateTgt"] = fragment["Tgt"] = target.Replace(search, replace);
                    replaced++;
                }
                return Code(0, replaced);
            },
            // 与句段原文相近的记忆库句对（公司的记忆库，按任务的语言方向），相似度高者在前
            ["8082 /api/FileFragment/Search"] = r =>
            {
                JObject segment = FindSegment((string)r.Body["fileFragmentId"]);
                if (segment == null) return new JObject { { "ErrorCode", NoSegment.ToString() }, { "Count", 0 }, { "Data", new JArray() } };
                string source = (string)segment["Fragment"]["Src"];
                string company = (string)FindProject((string)segment["PId"])?["CompanyKey"];
                var matches = Pairs((int)r.Body["langNo"], (int)r.Body["tgtLangNo"], c => (string)FindMemory((string)c["MemoryId"])["Memory"]["CompanyKey"] == company, null)
                    .Select(c => new { Pair = c, Score = Similarity((string)c["SrcText"], source) })
                    .Where(m => m.Score >= 50).OrderByDescending(m => m.Score)
                    .Select(m => new JObject
                    {
                        { "Id", m.Pair["Id"] },
                        { "Fragment", new JObject
                            {
                                { "SrcConvertCache", new JObject { { "ConvertedText", m.Pair["SrcText"] } } },
                                { "CandidateTgt", m.Pair["TgtText"] },
                                { "Score", m.Score },
                                { "TransMemory", new JObject { { "MemoryId", m.Pair["MemoryId"] }, { "Memory", FindMemory((string)m.Pair["MemoryId"])["Memory"]["MeName"] } } },
                            } },
                    }).ToList();
                return new JObject { { "Count", matches.Count }, { "Data", new JArray(matches) } };
            },
            ["8082 /api/FileFragment/EditFileFragmentSecComs"] = r =>
            {
                JObject segment = FindSegment((string)r.Body["id"]);
                if (segment == null) return Code(NoSegment);
                var notes = (JArray)segment["Fragment"]["SegComs"];
                if ((bool)r.Body["isCreate"])
                    notes.Add(new JObject { { "SegId", NewId() }, { "Content", r.Body["note"] }, { "Date", DateTime.Now } });
                else
                    notes.Where(n => (string)n["SegId"] == (string)r.Body["segId"]).ToList().ForEach(n => n.Remove());
                return Code(0, true);
            },
            #endregion

            #region 还原与下载
            // 还原：每个句段的译文（没有译文时为原文）一行，作为文件内容
            ["8082 /api/Project/RestoreByTaskIdAndMode"] = r =>
            {
                string id = (string)r.Body["Id"];
                JObject task = FindTask(id);
                if (task == null) return new JObject { { "ServiceCode", NoTask }, { "ErrorResult", "no such task" } };
                _restored[id] = string.Join(Environment.NewLine, All("Fragments").Where(f => (string)f["TId"] == id).OrderBy(f => (double)f["DId"])
                    .Select(f => string.IsNullOrEmpty((string)f["Fragment"]["CandidateTgt"]) ? (string)f["Fragment"]["Src"] : (string)f["Fragment"]["CandidateTgt"]));
                return Code(0, task["RestoreFileInfo"]["Id"]);
            },
            ["8082 /api/Parser/ReadRestoreResult"] = r =>
            {
                string id = (string)r.Body["Id"];
                JObject task = FindTask(id);
                bool done = task != null && _restored.ContainsKey(id);
                return new JObject { { "IsSucess", done }, { "ResultFileId", done ? task["RestoreFileInfo"]["Id"] : null } };
            },
            ["8082 /api/Project/GetRestoreFileByTaskId"] = r =>
            {
                string id = (string)r.Body["Id"];
                JObject task = FindTask(id);
                if (task == null || !_restored.ContainsKey(id)) return Code(NoTask);
                string name = (string)task["FileInfo"]["Name"];
                var reply = Code(0, Convert.ToBase64String(Encoding.UTF8.GetBytes(_restored[id])));
                reply["Name"] = name;
                reply["Extension"] = Path.GetExtension(name);
                return reply;
            },
            #endregion
        };

        static IEnumerable<JObject> All(string name) => ((JArray)_data[name]).Cast<JObject>();

        static JObject Code(int code, JToken result = null) => new JObject { { "ServiceCode", code }, { "Result", result ?? "" } };

        static JObject NoAccount() => new JObject { { "Code", 0 }, { "Message", "no such account" } };

        static string NewId() => Guid.NewGuid().ToString("N");

        static IEnumerable<T> Paged<T>(IEnumerable<T> items, int page, int size) => items.Skip((Math.Max(page, 1) - 1) * size).Take(size);

        /// <summary>
        /// 按登录名、帐号或邮箱找帐号，不分大小写
        /// </summary>
        static JObject FindAccount(string name) => name == null ? null : All("Accounts").FirstOrDefault(a =>
            new[] { "Login", "Account", "Email" }.Any(n => string.Equals((string)a[n], name, StringComparison.OrdinalIgnoreCase)));

        static JObject FindMemory(string id) => All("Memories").FirstOrDefault(m => (string)m["Memory"]["Id"] == id);

        static JObject FindProject(string id) => All("Projects").FirstOrDefault(p => (string)p["Id"] == id);

        static JObject FindSegment(string id) => All("Fragments").FirstOrDefault(f => (string)f["Id"] == id);

        static JObject FindTask(string id) => All("Tasks").FirstOrDefault(t => (string)t["TaskInfo"]["Id"] == id);

        static int LanguageNo(string code) => (int?)All("Languages").FirstOrDefault(l => (string)l["Code"] == code)?["No"] ?? 0;

        /// <summary>
        /// 记忆库及其语言对的副本，带当前句对数
        /// </summary>
        static JObject Counted(JObject memory)
        {
            var copy = (JObject)memory.DeepClone();
            copy["Memory"]["MemoryCorpusCount"] = All("Corpora").Count(c => (string)c["MemoryId"] == (string)memory["Memory"]["Id"]);
            return copy;
        }

        /// <summary>
        /// 所给记忆库中 src→tgt 方向的句对（存为反方向的对调过来），原文或译文含关键词（为空则不限）
        /// </summary>
        static IEnumerable<JObject> Pairs(int src, int tgt, Func<JObject, bool> memories, string keyword)
        {
            foreach (JObject c in All("Corpora").Where(memories))
            {
                bool same = (int)c["LangNo"] == src && (int)c["TgtLangNo"] == tgt;
                if (!same && !((int)c["LangNo"] == tgt && (int)c["TgtLangNo"] == src)) continue;
                string s = (string)c[same ? "SrcText" : "TgtText"], t = (string)c[same ? "TgtText" : "SrcText"];
                if (!string.IsNullOrEmpty(keyword) && s.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) < 0 && t.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) < 0)
                    continue;
                yield return new JObject { { "Id", c["Id"] }, { "MemoryId", c["MemoryId"] }, { "LangNo", src }, { "TgtLangNo", tgt }, { "Text", s }, { "SrcText", s }, { "TgtText", t } };
            }
        }

        /// <summary>
        /// 两段文字的相似度（百分比），由编辑距离算出：100 为相同
        /// </summary>
        static int Similarity(string a, string b)
        {
            if (a.Length == 0 && b.Length == 0) return 100;
            var row = Enumerable.Range(0, b.Length + 1).ToArray();
            for (int i = 1; i <= a.Length; i++)
            {
                int diagonal = row[0];
                row[0] = i;
                for (int j = 1; j <= b.Length; j++)
                {
                    int above = row[j];
                    row[j] = Math.Min(Math.Min(row[j] + 1, row[j - 1] + 1), diagonal + (a[i - 1] == b[j - 1] ? 0 : 1));
                    diagonal = above;
                }
            }
            return 100 - 100 * row[b.Length] / Math.Max(a.Length, b.Length);
        }

        static JObject Projects(JObject body, Func<JObject, bool> owner)
        {
            int? type = (int?)body["ProjectType"];
            var found = All("Projects").Where(owner).Where(p => type == null || (int)p["ProjectType"] == type)
                .OrderByDescending(p => (DateTime)p["CreateDate"]).ToList();
            return new JObject
            {
                { "RecordCount", found.Count },
                { "JsonData", new JObject { { "ProjectList", new JArray(Paged(found, (int?)body["Page"] ?? 1, (int?)body["PageSize"] ?? 10).Select(p => new JObject { { "Project", p } })) } } },
            };
        }
    }
}
