using Intersoft.Crosslight.Services.Connectivity.Peripheral.Android;

/// <summary>
/// Helper named by its callers in short form: the message handler of a peripheral connection, whose owner is b.
/// </summary>
internal class aj : PeripheralConnection.ConnectionHandler
{
    public aj(PeripheralConnection owner)
        : base(owner)
    {
    }

    /// <summary>
    /// Gets the connection that owns the handler (null once the handler is disposed).
    /// </summary>
    protected PeripheralConnection b
    {
        get { return this.ConnectionOwner; }
    }
}
