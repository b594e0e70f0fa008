/*
 * Holds the outcome of a login on top of BaseResult: the user as a PassportSessionID_LoginID, plus
 * untyped result code and login result values.
 */
namespace CYVATEC.DrabeNor.WPF
{
    public class LoginResult : CYVATEC.DrabeNor.WPF.Model.BaseResult
    {
        public PassportSessionID_LoginID loginuser
        {
            get;
            set;
        }
        public object ResultCode
        {
            get;
            set;
        }
        public object Login_Result
        {
            get;
            set;
        }


    }
}
