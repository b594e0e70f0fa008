/*
 * Plain data for one email: sender, recipient list, title, body text, and an attachment as raw
 * bytes.
 */
using System.Collections.Generic;

namespace CYVATEC.DrabeNor.WPF
{
    public class EmailInfo
    {
        public string From { get; set; }
        public List<string> To { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public byte[] Attachment { get; set; }
    }
}
