namespace cyleTec.ViewModels
{
    /// <summary>
    /// Whether the payment screen takes the payment of a new sale or changes the payments of an
    /// order taken before.
    /// </summary>
    public enum ViewMode
    {
        New,
        Update
    }
}
