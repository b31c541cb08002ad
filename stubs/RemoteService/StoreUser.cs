// Stand-in for the remote service: a user of the store that may sign in (from the data file).
namespace RemoteService
{
    /// <summary>
    /// A user of the store: the sign-in name and the employee record whose PIN is the user's password.
    /// </summary>
    public class StoreUser
    {
        public string UserName { get; set; }

        public string EmployeeId { get; set; }

        public string Email { get; set; }
    }
}
