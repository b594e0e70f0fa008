namespace CYVATEC.DrabeNor.WPF.ViewModel
{
    /// <summary>
    /// Messenger 傳遞的 NotificationMessage 內容
    /// </summary>
    public class Notifications
    {
        /// <summary>
        /// 登入頁動畫結束，開始登入
        /// </summary>
        public const string Moveing = "Moveing";

        /// <summary>
        /// 焦點移到帳號框
        /// </summary>
        public const string MoveInputFocusUserId = "MoveInputFocusUserId";

        /// <summary>
        /// 焦點移到密碼框
        /// </summary>
        public const string MoveInputFocusPw = "MoveInputFocusPw";
    }
}
