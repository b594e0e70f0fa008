/*
 * Numeric codes and option sets used in zip handling. They cover compression methods, encryption
 * algorithms, update modes, header bit flags, host systems, test stages and strategies, and Zip64
 * use.
 */
using System;

namespace FenreNo.SharpZipLib.Zip
{
    /// <summary>
    /// The values are non-sequential codes, such as Deflated 8, so casting a raw number to this
    /// type only matches the listed codes.
    /// </summary>
    public enum CompressionMethod
    {
        Stored = 0,
        Deflated = 8,
        Deflate64 = 9,
        BZip2 = 11,
        WinZipAES = 99,
    }

    /// <summary>
    /// Values are not contiguous; anything not listed casts to an unnamed value rather than to
    /// Unknown.
    /// </summary>
    public enum EncryptionAlgorithm
    {
        None = 0,
        PkzipClassic = 1,
        Des = 26113,
        RC2 = 26114,
        TripleDes168 = 26115,
        TripleDes112 = 26121,
        Aes128 = 26126,
        Aes192 = 26127,
        Aes256 = 26128,
        RC2Corrected = 26370,
        Blowfish = 26400,
        Twofish = 26401,
        RC4 = 26625,
        Unknown = 65535,
    }

    public enum FileUpdateMode
    {
        Safe = 0,
        Direct = 1,
    }

    /// <summary>
    /// Each member is a single bit except Method, which is 6, meaning bits 2 and 4 together, so
    /// test it with a mask. For example, 2057 = 2048 + 8 + 1 means UnicodeText, Descriptor and
    /// Encrypted are set.
    /// </summary>
    [Flags]
    public enum GeneralBitFlags
    {
        Encrypted = 1,
        Method = 6,
        Descriptor = 8,
        ReservedPKware4 = 16,
        Patched = 32,
        StrongEncryption = 64,
        Unused7 = 128,
        Unused8 = 256,
        Unused9 = 512,
        Unused10 = 1024,
        UnicodeText = 2048,
        EnhancedCompress = 4096,
        HeaderMasked = 8192,
        ReservedPkware14 = 16384,
        ReservedPkware15 = 32768,
    }

    public enum HostSystemID
    {
        Msdos = 0,
        Amiga = 1,
        OpenVms = 2,
        Unix = 3,
        VMCms = 4,
        AtariST = 5,
        OS2 = 6,
        Macintosh = 7,
        ZSystem = 8,
        Cpm = 9,
        WindowsNT = 10,
        MVS = 11,
        Vse = 12,
        AcornRisc = 13,
        Vfat = 14,
        AlternateMvs = 15,
        BeOS = 16,
        Tandem = 17,
        OS400 = 18,
        OSX = 19,
        WinZipAES = 99,
    }

    public enum TestOperation
    {
        Initialising = 0,
        EntryHeader = 1,
        EntryData = 2,
        EntryComplete = 3,
        MiscellaneousTests = 4,
        Complete = 5,
    }

    public enum TestStrategy
    {
        FindFirstError = 0,
        FindAllErrors = 1,
    }

    /// <summary>
    /// Dynamic sits apart from plain Off and On as a third choice.
    /// </summary>
    public enum UseZip64
    {
        Off = 0,
        On = 1,
        Dynamic = 2,
    }
}
