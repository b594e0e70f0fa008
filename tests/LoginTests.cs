using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using CYVATEC.DrabeNor.Library;
using CYVATEC.DrabeNor.WPF.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace CYVATEC.DrabeNor.Tests
{
    public class LoginTests
    {
        // The login as Login_V2 drives it: the "Moveing" notification starts it, the result code comes back by Messenger.
        static int Login(string email, string password, bool fresh = true)
        {
            if (fresh) TestPaths.Data();
            Messenger.Reset();
            var view = new object();
            var vm = new LoginViewModel();
            vm._login.Email = email;
            vm._login.Pw = password;
            vm._login.RememberPW = true;
            int result = int.MinValue;
            var done = new ManualResetEvent(false);
            Messenger.Default.Register<int>(view, r => { result = r; done.Set(); });
            Messenger.Default.Send(new NotificationMessage(Notifications.Moveing));
            Assert.True(done.WaitOne(30000));
            System.GC.KeepAlive(view);
            return result;
        }

        [Fact]
        public void GoodAccount_LogsInAndRemembersTheUser()
        {
            TestServer.Start(r => "{\"ServiceCode\":0,\"Type\":\"2\",\"Account\":\"u1001\",\"Email\":\"ann@example.com\",\"Passport\":\"p1\"}");
            Assert.Equal(0, Login("ann@example.com", "secret"));

            var request = TestServer.Requests.Single();
            Assert.Equal("/api/Account/AccountLoginV3", request.Path);
            Assert.Contains("\"Account\": \"ann@example.com\"", request.Body);
            Assert.Contains("\"Password\": \"secret\"", request.Body);
            Assert.Equal("u1001", ViewModelGlobal._Account.Account);

            var remembered = XMLManager.GetByFirst();
            Assert.Equal("ann@example.com", remembered.Email);
            Assert.NotEqual("secret", remembered.Pw);
            Assert.Equal("secret", Security.DESDecrypt(remembered.Pw));
        }

        [Fact]
        public void SecondAccount_IsRememberedUnderItsOwnId_AndTheLatestLoginComesFirst()
        {
            TestServer.Start(r => "{\"ServiceCode\":0,\"Type\":\"2\",\"Account\":\"u1001\"}");
            Assert.Equal(0, Login("ann@example.com", "secret"));
            TestServer.Start(r => "{\"ServiceCode\":0,\"Type\":\"2\",\"Account\":\"u2002\"}");
            Assert.Equal(0, Login("bob@example.com", "other", fresh: false));
            Assert.Equal(new[] { "u1001 ann@example.com", "u2002 bob@example.com" },
                XMLManager.LoadXML().Select(u => u.Attribute("UserId").Value + " " + u.Element("Email").Value));

            // Login dates are written in the user's culture; as text, en-US "12/9/2026" sorts after "12/13/2026".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            string file = TestPaths.Bin + "Data/UserInfo.xml";
            var users = XElement.Load(file);
            users.Elements("user").First().Element("LoginDate").Value = "12/13/2026 9:00:00 AM";
            users.Elements("user").Last().Element("LoginDate").Value = "12/9/2026 9:00:00 AM";
            users.Save(file);
            Assert.Equal("u1001", XMLManager.GetByFirst().Id);
        }

        [Fact]
        public void WrongPassword_GivesTheServersCode()
        {
            TestServer.Start(r => "{\"ServiceCode\":111002}");
            Assert.Equal(111002, Login("ann@example.com", "wrong"));
        }

        [Fact]
        public void EmptyPassword_GivesMinusFourWithoutARequest()
        {
            TestServer.Start(r => "{\"ServiceCode\":0}");
            Assert.Equal(-4, Login("ann@example.com", " "));
            Assert.Empty(TestServer.Requests);
        }
    }
}
