namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// The return key that a string editor shows.
    /// </summary>
    public enum ReturnKeyType
    {
        Default,
        Done,
        Go,
        Google,
        Join,
        Next,
        Route,
        Search,
        Send
    }
}
