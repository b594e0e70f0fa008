/*
 * Deflate compression strategy choices, stored as numeric codes 0 to 2.
 */
namespace FenreNo.SharpZipLib.Zip.Compression
{
    public enum DeflateStrategy
    {
        Default = 0,
        Filtered = 1,
        HuffmanOnly = 2,
    }
}
