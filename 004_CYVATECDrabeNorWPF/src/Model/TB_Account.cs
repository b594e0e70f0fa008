namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// 账号: what the register window sends to TokenServer.CreateAccount and reads back.
    /// </summary>
    public class TB_Account
    {
        public string Email { get; set; }
    }
}
