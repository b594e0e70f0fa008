namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// One entry of the VerificationOuts a file check flow returns
    /// (SpellAPIAndSqlMethods.CreateFileVerify). No caller reads a member of it, so it declares
    /// none.
    /// </summary>
    public class VerificationOut
    {
    }
}
