/*
 * Matches paths against a NameFilter after turning each into a full path; null returns false and
 * an empty name is matched as an empty string.
 */
using ICSharpCode.SharpZipLib.Core;
using System;
using System.IO;

namespace FenreNo.SharpZipLib.Core {
    public class PathFilter : IScanFilter {
        private NameFilter nameFilter_;

        public PathFilter(string filter) {
            nameFilter_ = new NameFilter(filter);
        }

        public virtual Boolean IsMatch(string name) {
            Boolean result = false;

            if (name != null) {
                // Path.GetFullPath resolves relative names against the current directory and can
                // throw on an invalid path.
                string cleanName = name.Length > 0 ? Path.GetFullPath(name) : "";
                result = nameFilter_.IsMatch(cleanName);
            }

            return result;
        }
    }
}
