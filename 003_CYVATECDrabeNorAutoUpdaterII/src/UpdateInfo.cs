/*
 * Holds the details of one pending update that the updater window and dialog read. FromArgs builds
 * it from encoded start arguments. The Desc setter normalizes line breaks.
 */
using System;
using System.Linq;

namespace CYVATEC.DrabeNor.AutoUpdaterII
{
    public class UpdateInfo
    {
        private string _desc;
        public string UpdateFileDir { get; set; }
        public string AppDir { get; set; }
        public string CallExeName { get; set; }
        public string CultureName { get; set; }
        public string AppName { get; set; }
        public bool IsMustUpdate { get; set; }
        public Version AppVersion { get; set; }
        public Version RequiredMinVersion { get; set; }
        public string Package { get; set; }
        public Guid MD5 { get; set; }
        public string Desc {
            set {
                // Splits on CR and LF and drops empty pieces, so "a\r\n\r\nb" becomes "a" and "b"
                // joined by Environment.NewLine, which removes blank lines.
                _desc = String.Join(Environment.NewLine, value.Split(new[] { '\r', '\n', }, StringSplitOptions.RemoveEmptyEntries));    
            }
            get {
                return _desc;
            }
        }

        /// <summary>
        /// Reads the start arguments that 004's CheckNewVersion.CallUpdater passes: "update" and nine
        /// Base64 (UTF-8) values in the order below; an empty Desc comes as an empty argument.
        /// Returns null for any other start.
        /// </summary>
        public static UpdateInfo FromArgs(string[] args)
        {
            // Arguments past the tenth are ignored.
            if (args.Length < 10 || args[0] != "update")
            {
                return null;
            }
            // Invalid Base64 throws here, and a bad version or boolean text throws below. MD5 and
            // RequiredMinVersion are not set from arguments.
            string[] values = args.Skip(1).Select(arg => System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(arg))).ToArray();
            return new UpdateInfo
            {
                CallExeName = values[0],
                UpdateFileDir = values[1],
                AppDir = values[2],
                AppName = values[3],
                AppVersion = new Version(values[4]),
                Desc = values[5],
                Package = values[6],
                CultureName = values[7],
                IsMustUpdate = bool.Parse(values[8])
            };
        }
    }
}
