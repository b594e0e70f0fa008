/*
 * Shared base holding state, error text and id; EmailResult and FeedBackResult extend it.
 */
namespace CYVATEC.DrabeNor.WPF
{
    class Result
    {
        public string State { get; set; }
        public string Error { get; set; }
        public string Id { get; set; }
    }
}
