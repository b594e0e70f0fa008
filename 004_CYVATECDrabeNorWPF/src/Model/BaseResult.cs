namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// The common part of every reply of the new API: ServiceCode null or 0 means success.
    /// Result carries whatever the call sends back (a file or flow id, "success", "true", true,
    /// a count), so it is dynamic: Json.NET fills it with the string, bool, long or JObject/JArray
    /// the reply holds, and each caller uses it as the type it expects.
    /// </summary>
    public class BaseResult
    {
        public int? ServiceCode { get; set; }

        public dynamic Result { get; set; }
    }
}
