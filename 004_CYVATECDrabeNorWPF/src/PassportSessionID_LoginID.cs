namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// 登入成功後的用戶憑證（Account/AccountLoginV3 返回的 JSON），存於 ViewModelGlobal._Account
    /// </summary>
    public class PassportSessionID_LoginID
    {
        /// <summary>
        /// 服務返回碼，0 為成功
        /// </summary>
        public int? ServiceCode { get; set; }

        /// <summary>
        /// 帳號
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 郵箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 手機
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 登入憑證
        /// </summary>
        public string Passport { get; set; }

        /// <summary>
        /// 帳號類型，"2"、"3" 可登入客戶端
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 用戶角色，"0" 或空為主帳號
        /// </summary>
        public string UserRole { get; set; }

        /// <summary>
        /// 公司 key
        /// </summary>
        public string Companykey { get; set; }

        /// <summary>
        /// 父公司 key，為空則用 Companykey
        /// </summary>
        public string ParentCompanyKey { get; set; }

        /// <summary>
        /// 登入 IP
        /// </summary>
        public string LoginIP { get; set; }
    }
}
