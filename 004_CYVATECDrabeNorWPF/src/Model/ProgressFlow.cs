namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// Progress of a flow (Progress/ReadProgressByFlowId): Rate in percent, Error set when the
    /// flow failed.
    /// </summary>
    public class ProgressFlow
    {
        public double Rate { get; set; }

        public string Error { get; set; }
    }

    /// <summary>
    /// Progress of a project (Progress/ReadProgress). No caller reads a member of it, so it
    /// declares none.
    /// </summary>
    public class ProjectProgress
    {
    }
}
