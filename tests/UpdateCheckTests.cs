using System;
using System.Linq;
using System.Threading;
using CYVATEC.DrabeNor.AutoUpdaterII;
using CYVATEC.DrabeNor.WPF.AutoUpdate;
using CYVATEC.DrabeNor.WPF.Model;
using DownloadHelper = CYVATEC.DrabeNor.WPF.AutoUpdate.DownloadHelper;
using OptionInfo = CYVATEC.DrabeNor.WPF.Model.OptionInfo;
using CYVATEC.DrabeNor.WPF.ViewModel;
using Xunit;

namespace CYVATEC.DrabeNor.Tests
{
    public class UpdateCheckTests
    {
        const string Xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><UpdateInfo><AppName>SesameTranslate</AppName>" +
            "<AppVersion>2.1.0.5</AppVersion><RequiredMinVersion>2.0.0.0</RequiredMinVersion><Package>Sesame_2.1.0.5.zip</Package>" +
            "<Desc>修复问题</Desc><Desc_en>Fixes</Desc_en></UpdateInfo>";

        static UpdateInfo Check(string culture, string answer)
        {
            ViewModelGlobal._OptionInfo = new OptionInfo { CultureName = culture };
            TestServer.Start(r => answer);
            // As AutoUpdater's timer asks for it.
            UpdateInfo info = null;
            var done = new ManualResetEvent(false);
            var helper = new DownloadHelper();
            helper.LoadVersionInfoCompleted += (s, e) => { info = e.UpdateInfos; done.Set(); };
            helper.GetUpdateInfo();
            done.WaitOne(3000);
            return info;
        }

        [Fact]
        public void UpdateXml_OnTheDownloadSite_IsReadIntoUpdateInfo_DescInTheUsersLanguage_OrNothing()
        {
            UpdateInfo info = Check("zh-CN", Xml);

            Assert.Equal("/download/enterprise/update.xml", TestServer.Requests.Single().Path);
            Assert.Equal("SesameTranslate", info.AppName);
            Assert.Equal("Sesame_2.1.0.5.zip", info.Package);
            Assert.Equal(new Version(2, 1, 0, 5), info.AppVersion);
            Assert.Equal(new Version(2, 0, 0, 0), info.RequiredMinVersion);
            Assert.Equal("修复问题", info.Desc);

            Assert.Equal("Fixes", Check("en-US", Xml).Desc);
            Assert.Equal("修复问题", Check("en-US", Xml.Replace("<Desc_en>Fixes</Desc_en>", "")).Desc);

            // A page that is no update.xml is logged and reported to no one: the check ends quietly.
            Assert.Null(Check("zh-CN", "<html>Not Found</html>"));
            Assert.Single(TestServer.Requests);
        }
    }
}
