using System;

namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// 用户个人资料 (User/GetAccount, User/UpdateAccountInfo).
    /// </summary>
    public class AccountInfo
    {
        /// <summary>
        /// The translated-word count of the account last read; TransWords is kept in it, so the
        /// main window can show it after GetAccountInfo.
        /// </summary>
        public static long _TransWords;

        public string Account { get; set; }

        public string Email { get; set; }

        public string Mobile { get; set; }

        public string CountryNumber { get; set; }

        /// <summary>
        /// 1 男, 0 女
        /// </summary>
        public int Sex { get; set; }

        public DateTime BirthDate { get; set; }

        /// <summary>
        /// 已翻译字数
        /// </summary>
        public long TransWords
        {
            get { return _TransWords; }
            set { _TransWords = value; }
        }
    }
}
