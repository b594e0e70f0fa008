using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using CYVATEC.DrabeNor.WPF;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.WPF.Validation;
using Xunit;
using ValidationResult = System.ComponentModel.DataAnnotations.ValidationResult;

namespace CYVATEC.DrabeNor.Tests
{
    public class RuleTests
    {
        public class LoginForm { public string Email { get; set; } public string Pw { get; set; } }

        static string Message(ValidationResult result)
        {
            return result == ValidationResult.Success ? "ok" : result.ErrorMessage + " " + result.MemberNames.Single();
        }

        [Fact]
        public void LoginFields_EmailAndPasswordRules()
        {
            Assert.Equal("请您输入账号后再登录 Email", Message(CustomerValidationUtils.CheckEmail("  ")));
            Assert.Equal("输入正确的Email地址。 Email", Message(CustomerValidationUtils.CheckEmail("ann@example")));
            Assert.Equal("输入正确的Email地址。 Email", Message(CustomerValidationUtils.CheckEmail("ann..lee@example.com")));
            Assert.Equal("ok", Message(CustomerValidationUtils.CheckEmail("Ann.Lee@Example.com")));

            Assert.Equal("请您输入密码后再登录 Pw", Message(CustomerValidationUtils.CheckPw(" ")));
            Assert.Equal("密码长度必须大于等于6位。 Pw", Message(CustomerValidationUtils.CheckPw("12345")));
            Assert.Equal("ok", Message(CustomerValidationUtils.CheckPw("123456")));

            // As a property setter checks its value: a login form's password against the login rules.
            var meta = typeof(LoginInfo3).GetNestedType("AccountMetadata", BindingFlags.NonPublic);
            var check = typeof(ValidationExtension).GetMethod("IsPropertyValid").MakeGenericMethod(meta);
            var args = new object[] { new LoginForm(), "12345", null, "Pw" };
            Assert.False((bool)check.Invoke(null, args));
            Assert.Equal("密码长度必须大于等于6位。", ((Dictionary<string, string>)args[2])["Pw"]);
        }

        [Fact]
        public void Favourites_AreAddedFoundAndDeletedInUrlInfoXml()
        {
            // SesameBrowse's favourites bar: urlTra reads Data/urlInfo.xml from the program's folder.
            TestPaths.Data();
            string before = Environment.CurrentDirectory;
            string file = Path.Combine(TestPaths.Bin, "Data", "urlInfo.xml");
            string shipped = File.ReadAllText(file);
            Environment.CurrentDirectory = TestPaths.Bin;
            try
            {
                var when = new DateTime(2020, 1, 2, 3, 4, 5);
                Assert.True(urlTra.InsertNode(new URL { ID = 0, urlTitle = "Example", url = "http://example.com/a", dt = when }));
                Assert.True(urlTra.InsertNode(new URL { ID = 1, urlTitle = "Other", url = "http://example.org/", dt = when }));

                var all = urlTra.ToList(urlTra.LoadXML());
                Assert.Equal(new[] { "0 Example http://example.com/a", "1 Other http://example.org/" }, all.Select(u => u.ID + " " + u.urlTitle + " " + u.url));
                Assert.Equal(when, all[0].dt);
                Assert.Equal("http://example.com/a", urlTra.GetByTitle("Example").url);
                Assert.Null(urlTra.GetByTitle("Missing"));

                Assert.True(urlTra.DelNode(0));
                Assert.Equal(new[] { 1 }, urlTra.ToList(urlTra.LoadXML()).Select(u => u.ID));
            }
            finally
            {
                Environment.CurrentDirectory = before;
                File.WriteAllText(file, shipped);
            }
        }

        [Fact]
        public void TranslatedPageUrl_GoesThroughTheTranslateSite_WithThePageEscaped()
        {
            // As SesameBrowse passes it: the address without its scheme, the scheme apart.
            Assert.Equal("http://127.0.0.1:18765/g/translate?hl=zh-CN&sl=auto&tl=en&u=https%3A%2F%2Fexample.com%2Fnews%2Fa?id%3D7%23top",
                urlTra.urlRegroups("example.com/news/a?id=7#top", "en", "https"));
        }
    }
}
