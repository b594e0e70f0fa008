/*
 * Contracts that zip code plugs into: archive storage for updates, sources of entry data, entry
 * factories and tagged extra data. Storage reports Safe or Direct as its update mode, and the
 * factories name entries through an INameTransform. Results of an archive test are reported
 * through ZipTestResultHandler.
 */
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using FenreNo.SharpZipLib.Core;

namespace FenreNo.SharpZipLib.Zip
{
    /// <summary>
    /// Declares Dispose directly instead of implementing IDisposable, so a using statement cannot
    /// be applied to this interface type.
    /// </summary>
    public interface IArchiveStorage
    {
        FileUpdateMode UpdateMode { get; }

        Stream GetTemporaryOutput();

        Stream ConvertTemporaryToFinal();

        Stream MakeTemporaryCopy(Stream stream);

        Stream OpenForDirectUpdate(Stream stream);

        void Dispose();
    }

    public interface IDynamicDataSource
    {
        Stream GetSource(ZipEntry entry, string name);
    }

    public interface IEntryFactory
    {
        ZipEntry MakeFileEntry(string fileName);

        ZipEntry MakeFileEntry(string fileName, bool useFileSystem);

        ZipEntry MakeDirectoryEntry(string directoryName);

        ZipEntry MakeDirectoryEntry(string directoryName, bool useFileSystem);

        INameTransform NameTransform { get; set; }
    }

    public interface IStaticDataSource
    {
        Stream GetSource();
    }

    public interface ITaggedData
    {
        /// <summary>
        /// Each tagged block is keyed by a 16-bit TagID, and its payload is set from a slice of a
        /// buffer and read back whole with GetData.
        /// </summary>
        short TagID { get; }

        void SetData(byte[] data, int offset, int count);

        byte[] GetData();
    }

    internal interface ITaggedDataFactory
    {
        ITaggedData Create(short tag, byte[] data, int offset, int count);
    }

    /// <summary>
    /// Receives a TestStatus and a message each time an archive test reports a result.
    /// </summary>
    public delegate void ZipTestResultHandler(TestStatus status, string message);
}
