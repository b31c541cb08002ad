using cyleTec.Data;
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The account page: the store and the account signed in to it, with the account's e-mail.
    /// </summary>
    [FormMetadata(typeof(AccountDetail))]
    public class UserDetailViewModel : AppFormViewModelBase<AccountDetail>
    {
        public UserDetailViewModel()
        {
            this.Title = "Account";
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var detail = new AccountDetail();

            var userService = ServiceProvider.GetService<IUserService>();
            var user = userService != null ? userService.GetCurrentUser() as User : null;
            if (user != null)
            {
                detail.UserName = user.UserName;
                detail.Email = user.Email;
            }

            var settingsService = ServiceProvider.GetService<IUserSettingsService>();
            if (settingsService != null)
            {
                var session = await settingsService.Load<StoreSession>();
                detail.StoreId = session.StoreId;
                if (detail.UserName == null)
                    detail.UserName = session.UserName;
            }

            this.Item = detail;
        }

        protected override bool OnSave(AccountDetail item)
        {
            return true;
        }
    }
}
