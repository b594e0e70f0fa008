namespace CYVATEC.DrabeNor.WPF.Enum
{
    public enum DownloadFileType
    {
        File,
        Project
    }

    /// <summary>
    /// Codes are explicit and unordered; Success is 0 and so is the default value. Casting any
    /// other integer gives an unnamed value instead of failing, so check it with Enum.IsDefined.
    /// </summary>
    public enum LoginResultEnum
    {
        /// <summary>
        /// 离线模式登陆
        /// </summary>
        Personal = 11,

        /// <summary>
        /// 用户取消登录
        /// </summary>
        Cancel = 1,

        /// <summary>
        /// 登录成功
        /// </summary>
        Success = 0,

        /// <summary>
        /// 账号不存在
        /// </summary>
        AccountNotExist = 111001,

        /// <summary>
        /// 密码输入错误3次
        /// </summary>
        PasswordErrorOverThree = -2,

        /// <summary>
        /// 密码输入错误
        /// </summary>
        PasswordError = 111002,

        /// <summary>
        /// 未输入账号或密码
        /// </summary>
        NameOrPasswordNull = -4,

        /// <summary>
        /// 限时登录
        /// </summary>
        DelayLogin = 111003,

        /// <summary>
        /// WCF异常
        /// </summary>
        NetworkError = -100,

        /// <summary>
        /// 账号或密码错误
        /// </summary>
        NameOrPasswordWrong = 1203,
    }

    public enum IdType
    {
        /// <summary>
        /// 项目ID
        /// </summary>
        ProjectId,

        /// <summary>
        /// 任务ID
        /// </summary>
        TaskId,
    }
}
