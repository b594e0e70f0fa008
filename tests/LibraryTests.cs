using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using CYVATEC.DrabeNor.WPF;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.WPF.Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CYVATEC.DrabeNor.Tests
{
    /// <summary>
    /// The signed-in session the screens' library calls run in. SpellAPIAndSqlMethods is internal to 004, so it is
    /// reached by reflection. After a login the program calls ConnectSql and GetDefaultInfo; here the account is set
    /// directly, because ConnectSql can't run on Linux (its ChangePassword needs sqlite3_rekey, which the linux-x64
    /// SQLite.Interop build lacks), and the local store is an in-memory database with the two tables these jobs touch,
    /// as ConnectSql creates them.
    /// </summary>
    static class Library
    {
        static readonly Type Methods = typeof(HttpApi).Assembly.GetType("CYVATEC.DrabeNor.WPF.Lib.SpellAPIAndSqlMethods");
        public static SQLiteConnection Store;

        static readonly Dictionary<string, string> Defaults = new Dictionary<string, string>
        {
            ["/api/Language/GetByAll"] = "{'ShareList':[{'Id':2,'Code':'en-US','CultureCode':'|en|en-US|','ENName':'English','Name':'英语','No':2}," +
                                         "{'Id':1,'Code':'zh-CN','CultureCode':'|zh|zh-CN|','ENName':'Chinese','Name':'中文','No':1}]}",
            ["/api/Domain/GetByDomain"] = "{'DomainList':[{'Code':100000000000000,'LV':1,'Domain':'{\\\"Name\\\":{\\\"zs\\\":\\\"法律\\\",\\\"en\\\":\\\"Law\\\"}}'}," +
                                          "{'Code':100000100000000,'LV':2,'Domain':'{\\\"Name\\\":{\\\"zs\\\":\\\"合同\\\",\\\"en\\\":\\\"Contracts\\\"}}'}]}",
            ["/api/Memory/GetMemoryByMeName"] = "{'Memory':{'Id':'m0','MeName':'默认记忆库','IsDefault':1,'Domain':0,'CompanyKey':'ck1'}}",
            ["/api/Dictionary/GetAllDictionary"] = "{'AppDictionaryList':[]}",
            ["/ws/account/getmodelbyaccount"] = "{'Code':1,'Obj':{'Id':'s1','Account':'u1001','LangueSetting':[{'Type':2,'SourceNo':1,'TargetNo':2}]," +
                                                "'CheckSetting':[],'LastUpdateDt':'2020-01-02T00:00:00'}}",
        };

        public static void Session(Func<TestServer.Request, string> answer = null, string role = "2")
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Set("_account", new PassportSessionID_LoginID { Account = "u1001", Email = "ann@example.com", Companykey = "ck1", UserRole = role });
            TestServer.Start(r => Defaults.TryGetValue(r.Path, out string a) ? a.Replace('\'', '"') : answer == null ? "null" : answer(r));
            Call("GetDefaultInfo");
            Store?.Dispose();
            Store = new SQLiteConnection("Data Source=:memory:");
            Store.Open();
            Sql("CREATE TABLE u1001_Memory(Id varchar(50) PRIMARY KEY, UpdateTime datetime)");
            Sql("CREATE TABLE u1001_Corpus(Id varchar(50) PRIMARY KEY, LangNo int, Text text, TgtLangNo int, TgtText text, MemoryId varchar(50), IsPrivate bit DEFAULT 0, Domain varchar(50) DEFAULT '')");
            Set("_conn", Store);
            lock (TestServer.Requests) TestServer.Requests.Clear();
        }

        public static object Sql(string sql)
        {
            using (var cmd = new SQLiteCommand(sql, Store)) return cmd.ExecuteScalar();
        }

        /// <summary>A public static method of SpellAPIAndSqlMethods; out and ref values come back in args.</summary>
        public static object Call(string name, params object[] args)
        {
            MethodInfo method = Methods.GetMethods(BindingFlags.Public | BindingFlags.Static).Single(m => m.Name == name
                && m.GetParameters().Length == args.Length
                && m.GetParameters().Zip(args, (p, a) => a == null || (p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType).IsInstanceOfType(a)).All(x => x));
            try { return method.Invoke(null, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        public static T Get<T>(string field) => (T)Methods.GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        static void Set(string field, object value) => Methods.GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);

        public static TestServer.Request Sent(string path) => TestServer.Requests.Single(r => r.Path == path);

        public static JObject Body(string path) => JObject.Parse(Sent(path).Body);
    }

    public class LibraryTests
    {
        [Fact]
        public void DefaultInfo_LoadsLanguagesDomainsDefaultMemoryAndSettings_OnceEachLogin()
        {
            Library.Session();
            Library.Call("GetDefaultInfo"); // a second login in the same run

            var languages = Library.Get<List<TB_Language>>("_languangList");
            Assert.Equal(new[] { "1 zh-CN Chinese", "2 en-US English" }, languages.Select(l => l.No + " " + l.Code + " " + l.Name));
            Assert.Equal("Law", ((Dictionary<string, string>)Library.Call("GetDomain1"))["100000000000000"]);
            Assert.Equal("m0", Library.Get<TbMemory>("_defaultMemory").Id);
            Assert.Equal("ck1", (string)Library.Body("/api/Memory/GetMemoryByMeName")["CompanyKey"]);
            Assert.Equal("?account=u1001", Library.Sent("/ws/account/getmodelbyaccount").Query);
            Assert.Equal(1, ClientUserInfo.langueSetting.Single(s => s.Type == 2).SourceNo);
        }

        [Fact]
        public void MemoryList_SavesTheLanguagePairThenSendsTheSearchAndShapesThePage()
        {
            Library.Session(r => "{'ServiceCode':0,'RecordCount':23,'MemoryLangList':[".Replace('\'', '"') +
                "{\"Memory\":{\"Id\":\"m0\",\"MeName\":\"默认记忆库\",\"IsDefault\":1,\"Domain\":0,\"Account\":\"u1001\"},\"MemoryGroup\":[{\"SrcLangNo\":1,\"TgtLangNo\":2}]}," +
                "{\"Memory\":{\"Id\":\"m1\",\"MeName\":\"Mine\",\"Domain\":100000100000000,\"Account\":\"u1001\"},\"MemoryGroup\":[{\"SrcLangNo\":2,\"TgtLangNo\":1}]}," +
                "{\"Memory\":{\"Id\":\"m2\",\"MeName\":\"Theirs\",\"Domain\":100000000000000,\"Account\":\"u2002\"}}]}");
            // As PersonalMemory.GetMemoryByPage: the chosen pair goes into the Type 2 setting and is saved first.
            var pair = ClientUserInfo.langueSetting.Single(s => s.Type == 2);
            pair.SourceNo = 2;
            pair.TargetNo = 1;
            Library.Call("UpdateDefaultLanguage");
            var search = new SpellMemorySearch
            {
                UserName = "", Mename = "law", Domainfirst = "100000000000000", Domainsecond = "",
                Orderby = new Dictionary<string, int> { { "CreateDate", -1 } }, SrcLang = 2, TgtLangs = 1, ItemCount = 10, Page = 2,
            };
            var args = new object[] { search, null };
            var page = (ListTbMemory)Library.Call("GetMemorysByPage", args);

            var saved = Library.Body("/ws/account/updatelangueitem");
            Assert.Equal("u1001", (string)saved["Account"]);
            Assert.Contains(saved["LangueSetting"], s => (int)s["Type"] == 2 && (int)s["SourceNo"] == 2 && (int)s["TargetNo"] == 1);
            var sent = Library.Body("/api/memory/GetMemorysByPageV2");
            Assert.Equal("law", (string)sent["MeName"]);
            Assert.Equal("100000000000000", (string)sent["Domain"]);
            Assert.Equal(new[] { 2, 1, 2, 10 }, new[] { (int)sent["SrcLang"], (int)sent["TgtLang"], (int)sent["From"], (int)sent["Limit"] });
            Assert.Equal("ck1", (string)sent["CompanyKey"]);
            Assert.Equal("", (string)sent["Account"]);
            Assert.Equal(-1, (int)sent["Orderby"]["CreateDate"]);

            Assert.Equal(23L, args[1]);
            Assert.Equal(new[] { "m0", "m1", "m2" }, page.MemoryList.Select(m => m.Id));
            var mine = page.MemoryList[1];
            Assert.Equal(new[] { WPF.Resource.Memory.All, "English", "Chinese" }, mine.LanguageList);
            Assert.Equal("Law > Contracts", mine.DomainTxt);
            Assert.Equal("Law", page.MemoryList[2].DomainTxt);
            Assert.Equal(("English", "Chinese"), (mine.com_src, mine.com_tgt));
            Assert.Equal(WPF.Resource.Memory.DefaultMemory, page.MemoryList[0].MeName);
            // Role 2 edits only its own memories; nobody edits the default one.
            Assert.Equal(new[] { false, true, false }, page.MemoryList.Select(m => m.isEnable));
        }

        [Fact]
        public void MemoryList_CompanyOrCreatorSearch_AndFailedReplies()
        {
            string reply = "{\"ServiceCode\":0,\"RecordCount\":0,\"MemoryLangList\":[]}";
            Library.Session(r => reply);
            Library.Get<PassportSessionID_LoginID>("_account").ParentCompanyKey = "parent1";
            var search = new SpellMemorySearch { UserName = "", Mename = "", Domainfirst = "", Domainsecond = "",
                Orderby = new Dictionary<string, int> { { "CreateDate", -1 } }, ItemCount = 10, Page = 1 };

            Library.Call("GetMemorysByPage", search, null);
            Assert.Equal("parent1", (string)JObject.Parse(TestServer.Requests.Last().Body)["CompanyKey"]);

            search.UserName = "bob";
            Library.Call("GetMemorysByPage", search, null);
            var sent = JObject.Parse(TestServer.Requests.Last().Body);
            Assert.Equal(("bob", ""), ((string)sent["Account"], (string)sent["CompanyKey"]));

            reply = "{\"ServiceCode\":100001}";
            var args = new object[] { search, null };
            Assert.Null(((ListTbMemory)Library.Call("GetMemorysByPage", args)).MemoryList);
            Assert.Equal(0L, args[1]);

            reply = "null";
            Assert.Null(Library.Call("GetMemorysByPage", search, null));
        }

        [Fact]
        public void MemoryEdit_ReadsTheMemoryThenUpdatesNameAndDomain()
        {
            string update = "{\"ServiceCode\":0,\"Result\":true}";
            Library.Session(r => r.Path == "/api/Memory/GetMMemoryByIds"
                ? "{\"MMemoryList\":[{\"Memory\":{\"Id\":\"m1\",\"MeName\":\"Mine\",\"Domain\":100000100000000},\"MemoryGroupList\":[{\"SrcLangNo\":1,\"TgtLangNo\":2}]}]}"
                : update);

            var read = (ListMMemory)Library.Call("GetServiceMemorysByIds", new List<string> { "m1" });
            Assert.Equal("m1", (string)Library.Body("/api/Memory/GetMMemoryByIds")["ids"].Single());
            Assert.Equal(("Mine", 100000100000000L), (read.MMemoryList.Single().Memory.MeName, read.MMemoryList.Single().Memory.Domain));

            var args = new object[] { "m1", "Contracts 2020", "100000100000000", "" };
            Assert.True((bool)Library.Call("UpdateMemory", args));
            var sent = Library.Body("/api/Memory/Update");
            Assert.Equal(new[] { "m1", "Contracts 2020", "100000100000000", "ck1" },
                new[] { (string)sent["MemoryId"], (string)sent["MeName"], (string)sent["Domain"], (string)sent["CompanyKey"] });

            update = "{\"ServiceCode\":121005}";
            Assert.False((bool)Library.Call("UpdateMemory", args));
            Assert.Equal("121005", args[3]);
        }

        [Fact]
        public void MemoryDelete_RemovesItOnTheServerAndItsLocalRow_OnlyWhenTheServerAgrees()
        {
            string reply = "{\"ServiceCode\":121003}";
            Library.Session(r => reply);
            Library.Sql("INSERT INTO u1001_Memory(Id) VALUES ('m1')");

            var args = new object[] { "m1", "" };
            Assert.False((bool)Library.Call("DeleteMemory", args));
            Assert.Equal("121003", args[1]);
            Assert.Equal(1L, Library.Sql("SELECT count(*) FROM u1001_Memory"));

            reply = "{\"ServiceCode\":0,\"Result\":true}";
            Assert.True((bool)Library.Call("DeleteMemory", args));
            Assert.All(TestServer.Requests, r => Assert.Equal("/api/Memory/RemoveDoc", r.Path));
            Assert.Equal("m1", (string)JObject.Parse(TestServer.Requests.Last().Body)["MemoryId"]);
            Assert.Equal(0L, Library.Sql("SELECT count(*) FROM u1001_Memory"));
        }

        [Fact]
        public void CorpusSave_SendsEachPairAlone_LowerLanguageFirst_AngleBracketsEscaped()
        {
            Library.Session(r => "{\"ServiceCode\":0,\"Result\":\"c1\"}");
            var memory = new TbMemory { Id = "m1", Domain = 100000000000000 };
            // As SingleGlossary builds its rows: Text and SrcText hold the source.
            var pairs = new List<TB_Corpus2>
            {
                new TB_Corpus2 { LangNo = 1, TgtLangNo = 2, Text = "甲<乙>", SrcText = "甲<乙>", TgtText = "A<B>" },
                new TB_Corpus2 { LangNo = 2, TgtLangNo = 1, Text = "Contract", SrcText = "Contract", TgtText = "合同" },
            };

            Library.Call("CreateCorpus", pairs, memory);

            Assert.Equal(2, TestServer.Requests.Count);
            Assert.All(TestServer.Requests, r => Assert.Equal("/api/Memory/SaveCorpora", r.Path));
            var first = JObject.Parse(TestServer.Requests[0].Body);
            var row = (JObject)first["MemoryCopus"].Single();
            Assert.Equal(new[] { "甲&lt;乙&gt;", "A&lt;B&gt;", "m1", "u1001", "ck1" },
                new[] { (string)row["SrcText"], (string)row["TgtText"], (string)row["MemoryId"], (string)row["Account"], (string)row["CompanyKey"] });
            Assert.Equal(100000000000000L, (long)row["Domain"]);
            Assert.Equal(("zh-CN", "en-US"), ((string)first["SrcLangCode"], (string)first["TgtLangCode"]));
            var second = JObject.Parse(TestServer.Requests[1].Body);
            Assert.Equal(("合同", "Contract"), ((string)second["MemoryCopus"][0]["SrcText"], (string)second["MemoryCopus"][0]["TgtText"]));
            Assert.Equal(("zh-CN", "en-US"), ((string)second["SrcLangCode"], (string)second["TgtLangCode"]));
        }

        [Fact]
        public void CorpusEdit_SavesThePairById_KeepsALocalCopy_OrGivesTheServersCode()
        {
            string reply = "{\"ServiceCode\":0,\"Result\":\"c1\"}";
            Library.Session(r => reply);
            var pair = new TB_Corpus2 { Id = "c1", MemoryId = "m1", LangNo = 1, TgtLangNo = 2, Text = "合同", SrcText = "合同", TgtText = "Contract" };

            string error = null;
            var args = new object[] { pair, error };
            Assert.True((bool)Library.Call("UpdateCorpu", args));
            var row = Library.Body("/api/Memory/SaveCorpora")["MemoryCopus"].Single();
            Assert.Equal(new[] { "c1", "m1", "合同", "Contract" }, new[] { (string)row["Id"], (string)row["MemoryId"], (string)row["SrcText"], (string)row["TgtText"] });
            Assert.Equal("Contract", Library.Sql("SELECT TgtText FROM u1001_Corpus WHERE Id = 'c1' AND MemoryId = 'm1'"));

            reply = "{\"ServiceCode\":131002,\"Result\":\"\"}";
            Assert.False((bool)Library.Call("UpdateCorpu", args));
            Assert.Equal("131002", args[1]);
        }

        [Fact]
        public void MailSettings_ReadDropsBlankAddresses_AppendAndRemoveSendTheAccountsList()
        {
            string code = "1";
            Library.Session(r => r.Path == "/ws/spellemail/SpellEmailInfo"
                ? "{\"Code\":1,\"Obj\":{\"Id\":\"e1\",\"Account\":\"u1001\",\"Emails\":[\"ann@example.com\",\"\",\"bob@example.com\"],\"SendEmails\":[\"bob@example.com\"],\"IsSendEmail\":true}}"
                : "{\"Code\":" + code + "}");

            var mail = (TB_Email)Library.Call("GetEmailInfoNew");
            Assert.Equal("?account=u1001", TestServer.Requests.Single().Query);
            Assert.Equal(new[] { "ann@example.com", "bob@example.com" }, mail.Emails);
            Assert.Equal(new[] { "bob@example.com" }, mail.SendEmails);
            Assert.True(mail.IsSendEmail);

            // As MailboxManager calls them: one address at a time.
            var methods = new[] { "AppendEmailNew", "RemoveEmailNew", "AddendEmailSendNew", "RemoveSendEmailNew" };
            Assert.All(methods, m => Assert.True((bool)Library.Call(m, new List<string> { "cid@example.com" })));
            Assert.Equal(new[] { "spellemailappend", "spellemailremove", "spellemailsendappend", "spellemailsendremove" },
                TestServer.Requests.Skip(1).Select(r => r.Path.Replace("/ws/spellemail/", "")));
            Assert.All(TestServer.Requests.Skip(1), r => Assert.Equal("{\"account\":\"u1001\",\"emails\":[\"cid@example.com\"]}", r.Body));

            code = "0";
            Assert.False((bool)Library.Call("AppendEmailNew", new List<string> { "cid@example.com" }));
        }

        [Fact]
        public void FileFragment_TransUpdateSendsTheEditedSegment_AndGivesSuccessOrFail()
        {
            string reply = "{\"ServiceCode\":0,\"Result\":\"success\"}";
            Library.Session(r => reply);
            // As FilesEdit.ReplaceTgtText passes them: the default memory's company, id and domain.
            var args = new object[] { "f1", "<b>Contract</b>", "合同", 1, 2, "ck1", "m0", 0L, "" };

            Assert.Equal("success", Library.Call("UpdateFileFragment", args));
            var sent = Library.Body("/api/FileFragment/TransUpdate");
            Assert.Equal(new[] { "f1", "&lt;b&gt;Contract&lt;/b&gt;", "合同", "zh-CN", "en-US", "u1001", "ck1", "m0" },
                new[] { "id", "tgtText", "srcText", "srcLangCode", "tgtLangCode", "account", "companyKey", "memoryId" }.Select(k => (string)sent[k]));

            reply = "{\"ServiceCode\":141001}";
            Assert.Equal("fail", Library.Call("UpdateFileFragment", args));
            Assert.Equal("141001", args[8]);
        }

        [Fact]
        public void ProjectList_AMemberSearchesItsOwnProjects_AnAdminTheCompanys()
        {
            string reply = "{\"RecordCount\":12,\"JsonData\":{\"ProjectList\":[{\"Project\":{\"Id\":\"p1\",\"PName\":\"Contract\"}}]}}";
            Library.Session(r => reply);

            var args = new object[] { new Dictionary<string, object>(), null, 1, 10 };
            var projects = (List<TB_Project>)Library.Call("GetProjectByPage", args);
            var sent = Library.Body("/api/Project/SearchProjectByParas");
            Assert.Equal(new[] { 1, 10, 6 }, new[] { (int)sent["Page"], (int)sent["PageSize"], (int)sent["ProjectType"] });
            Assert.Equal("u1001", (string)sent["Account"]);
            Assert.Null(sent["CompanyKey"]);
            Assert.Equal("p1 Contract", projects.Single().Id + " " + projects.Single().PName);
            Assert.Equal(12L, args[1]);

            Library.Session(r => "{\"RecordCount\":0}", role: "0");
            args = new object[] { new Dictionary<string, object>(), null, 1, 10 };
            Assert.Empty((List<TB_Project>)Library.Call("GetProjectByPage", args));
            Assert.Equal("ck1", (string)Library.Body("/api/project/SearchCompanyProject")["CompanyKey"]);

            // Opening a project lists its files; an empty reply gives no list rather than an exception.
            Library.Session(r => "null");
            Assert.Null(Library.Call("GetAllFilesByProjectId", "p1", null));
        }

        [Fact]
        public void FileDownload_OneFileIsSavedUnderTheArchivesSuffix_ASecondCopyGetsACounter()
        {
            var zip = new Ionic.Zip.ZipFile();
            zip.AddEntry("a.txt", "text");
            var bytes = new System.IO.MemoryStream();
            zip.Save(bytes);
            Library.Session(r => new JArray(new JObject { ["FileName"] = "report_v2.zip", ["ByteInfo"] = Convert.ToBase64String(bytes.ToArray()) }).ToString());
            string folder = TestPaths.Bin + "Data/FileUpload/Download/";
            if (System.IO.Directory.Exists(folder)) System.IO.Directory.Delete(folder, true);

            Assert.Equal("a_v2.txt", Library.Call("DownLoadFile", new List<string> { "f1" }, "Contract", false));
            Assert.Equal("a_v2(1).txt", Library.Call("DownLoadFile", new List<string> { "f1" }, "Contract", false));
            Assert.Equal("text", System.IO.File.ReadAllText(folder + "a_v2(1).txt"));
        }
    }
}
