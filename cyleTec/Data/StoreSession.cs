namespace cyleTec.Data
{
    /// <summary>
    /// The store and user of the last successful sign-in, kept through the user settings
    /// service so the sign-in screen can offer them again.
    /// </summary>
    public class StoreSession
    {
        public StoreSession()
        {
        }

        public string StoreId { get; set; }

        public string UserName { get; set; }
    }
}
