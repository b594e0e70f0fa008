/*
 * Holds an account name, a list of id strings and a flag for bilingual output.
 */
using System.Collections.Generic;

namespace CYVATEC.DrabeNor.WPF
{
    public class FilesDownload
    {
        public string account { get; set; }
        public List<string> ids { get; set; }
        //是否双语
        public bool isDouble { get; set; }
    }
}
