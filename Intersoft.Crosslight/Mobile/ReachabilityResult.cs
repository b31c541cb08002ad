namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Whether a host could be reached.
    /// </summary>
    public class ReachabilityResult
    {
        public ReachabilityResult(string host, bool isReachable)
        {
            this.Host = host;
            this.IsReachable = isReachable;
        }

        public string Host { get; private set; }

        public bool IsReachable { get; private set; }
    }
}
