using Intersoft.AppFramework.Identity;
using Intersoft.Crosslight;
using Intersoft.Crosslight.RestClient;
using cyleTec.ViewModels;

namespace cyleTec.Data
{
    /// <summary>
    /// The app's user repository: the identity service's Login route also gets the store id that
    /// the cashier typed on the sign-in screen (the account's StoreId property), so that a user is
    /// only accepted in the store that was named.
    /// </summary>
    public class StoreUserRepository : UserRepository
    {
        protected override IRestRequest InitializeLoginAsyncRequest(IAccount account)
        {
            var request = base.InitializeLoginAsyncRequest(account);

            string storeId = account.GetProperty(HomeViewModel.StoreIdProperty);
            if (!string.IsNullOrEmpty(storeId))
                request.AddParameter("storeId", storeId);

            return request;
        }
    }
}
