using System.Collections.Generic;

namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// 邮箱设置: the account's mail addresses and those a finished project is sent to.
    /// </summary>
    public class TB_Email
    {
        public string Id { get; set; }

        public string Account { get; set; }

        /// <summary>
        /// 邮箱列表
        /// </summary>
        public List<string> Emails { get; set; }

        /// <summary>
        /// 接收推送的邮箱
        /// </summary>
        public List<string> SendEmails { get; set; }

        /// <summary>
        /// 是否发送邮件
        /// </summary>
        public bool IsSendEmail { get; set; }
    }
}
