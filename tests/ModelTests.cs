using System.IO;
using CYVATEC.DrabeNor.Model;
using CYVATEC.DrabeNor.Model.Files;
using Xunit;

namespace CYVATEC.DrabeNor.Tests
{
    public class ModelTests
    {
        [Fact]
        public void FileBase_GivesNameAndBytesOfTheFile()
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
            FileBase file = new txt(path, "SRC1");
            Assert.Equal(Path.GetFileName(path), file.Name);
            Assert.Equal(new byte[] { 1, 2, 3 }, file.Bytes);
            Assert.Throws<FileNotFoundException>(() => new FileBase(path + ".missing", "SRC1").Bytes);
        }
    }
}
