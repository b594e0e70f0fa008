using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using CYVATEC.DrabeNor.AutoUpdaterII;
using Xunit;

namespace CYVATEC.DrabeNor.Tests
{
    public class UpdaterTests
    {
        static string B64(string value)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }

        static string NewOptionFile(string content)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "option.xml");
            File.WriteAllText(path, content);
            return path;
        }

        [Fact]
        public void Start_ReadsTheNineArgumentsOf004_WithAnEmptyDesc()
        {
            // As CheckNewVersion.CallUpdater writes them; an empty Desc is written as "", which the
            // command line hands over as an empty argument.
            string[] args = { "update", B64("SesameTranslate"), B64(@"C:\芝麻\Update\guid"), B64(@"C:\芝麻"),
                B64("SesameTranslate"), B64("2.1.0.5"), "", B64("Sesame_2.1.0.5.zip"), B64("zh-CN"), B64("true") };

            UpdateInfo info = UpdateInfo.FromArgs(args);

            Assert.Equal("SesameTranslate", info.CallExeName);
            Assert.Equal(@"C:\芝麻\Update\guid", info.UpdateFileDir);
            Assert.Equal(@"C:\芝麻", info.AppDir);
            Assert.Equal("SesameTranslate", info.AppName);
            Assert.Equal(new Version(2, 1, 0, 5), info.AppVersion);
            Assert.Equal("", info.Desc);
            Assert.Equal("Sesame_2.1.0.5.zip", info.Package);
            Assert.Equal("zh-CN", info.CultureName);
            Assert.True(info.IsMustUpdate);
        }

        [Fact]
        public void Start_OpensNothingWithoutUpdate()
        {
            Assert.Null(UpdateInfo.FromArgs(new string[0]));
            Assert.Null(UpdateInfo.FromArgs(new[] { "other" }.Concat(Enumerable.Repeat(B64("x"), 9)).ToArray()));
        }

        [Fact]
        public void Start_DescKeepsItsLinesWithoutEmptyOnes()
        {
            string[] args = { "update", B64("A"), B64("B"), B64("C"), B64("D"), B64("1.0"),
                B64("修复问题\r\n\r\n新增功能"), B64("p.zip"), B64("en-us"), B64("false") };

            UpdateInfo info = UpdateInfo.FromArgs(args);

            Assert.Equal("修复问题" + Environment.NewLine + "新增功能", info.Desc);
            Assert.False(info.IsMustUpdate);
        }

        [Fact]
        public void AutoUpdateSwitch_IsWrittenAndReadBackInTheFileOf004()
        {
            XMLManager._filepath = NewOptionFile("<root><option><Language>zh</Language></option></root>");
            Assert.False(XMLManager.GetIsAutoUpdate());

            XMLManager.UpdateAutoUpdate(true);
            Assert.True(XMLManager.GetIsAutoUpdate());
            XMLManager.UpdateAutoUpdate(false);
            Assert.False(XMLManager.GetIsAutoUpdate());

            XElement root = XElement.Load(XMLManager._filepath);
            Assert.Single(root.Elements("autoupdate"));
            Assert.Equal("zh", root.Element("option").Element("Language").Value);
        }

        [Fact]
        public void AutoUpdateSwitch_ReadsFalseWhenTheFileIsMissing_AndWritingThrows()
        {
            XMLManager._filepath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "option.xml");
            Assert.False(XMLManager.GetIsAutoUpdate());
            Assert.ThrowsAny<IOException>(() => XMLManager.UpdateAutoUpdate(true));
        }

        [Fact]
        public void DelNode_RemovesTheUserByTheUserIdAttributeThat004Writes()
        {
            XMLManager._filepath = NewOptionFile(
                "<root><user UserId=\"7\"><Email>a@b.c</Email><Avatar>a.png</Avatar></user>" +
                "<user UserId=\"8\"><Email>d@e.f</Email><Avatar>d.png</Avatar></user></root>");

            XMLManager.DelNode("7");

            Assert.Equal(new[] { "8" }, XMLManager.LoadXML().Select(u => (string)u.Attribute("UserId")));
            Assert.Equal("d.png", XMLManager.GetAvatarByEmail("d@e.f"));
            Assert.Equal("", XMLManager.GetAvatarByEmail("a@b.c"));
        }
    }
}
