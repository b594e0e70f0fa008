/*
 * Running checksum: Update feeds in data, Value reads the running result, and Reset starts over.
 */
namespace FenreNo.SharpZipLib.Checksums
{
    public interface IChecksum
    {
        long Value { get; }

        void Reset();

        void Update(int value);

        void Update(byte[] buffer);

        void Update(byte[] buffer, int offset, int count);
    }
}
