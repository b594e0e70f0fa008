namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// The download ids of one item of FilesMore; the same as DownLoadFilesInfo (Account, Ids).
    /// </summary>
    public class DownLoadIdInfo : DownLoadFilesInfo
    {
    }
}
