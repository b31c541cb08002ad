using System;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Containers;
using Intersoft.Crosslight.Mobile;
using Intersoft.Crosslight.Services;
using Intersoft.Crosslight.Services.PushNotification;
using Intersoft.Crosslight.Services.Social;
using Intersoft.Crosslight.Data;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.PushNotification;

namespace Intersoft.AppFramework
{
    public class PushRegistrationService : IPushRegistrationService
    {
        public OSKind OperatingSystem
        {
            get { return ServiceProvider.GetService<IApplicationService>().GetContext().Platform.OperatingSystem; }
        }

        public virtual async Task<DeviceTokenRegistrationData> GetRegistrationDataAsync()
        {
            ILocalStorageService local = ServiceProvider.GetService<ILocalStorageService>();
            // Returns null both when the file is absent and when it is empty, and callers treat
            // either as never registered.
            if (local.IsFileExisted("DeviceTokenData"))
            {
                string json = await local.ReadTextFileAsync("DeviceTokenData");
                if (!String.IsNullOrEmpty(json))
                    return SimpleJson.DeserializeObject<DeviceTokenRegistrationData>(json);
            }

            return null;
        }

        public virtual async Task<DeviceToken> GetSavedDeviceTokenAsync()
        {
            DeviceTokenRegistrationData data = await GetRegistrationDataAsync();
            return data != null ? data.DeviceToken : null;
        }

        public virtual async Task<T> GetSavedDeviceTokenAsync<T>() where T : DeviceToken
        {
            // The "as" cast yields null when the saved token is not a T, so callers cannot tell a
            // missing token from one of another type.
            return await GetSavedDeviceTokenAsync() as T;
        }

        public virtual async Task SaveDeviceTokenAsync(DeviceToken deviceToken, IUser user, bool isRegistrationSucceed)
        {
            // Guard runs before the token's fields are read below.
            Guard.NotNull(deviceToken, "DeviceToken cannot be null");

            // default is DeviceToken implementation
            UserDeviceToken userDeviceToken = new UserDeviceToken
            {
                OperatingSystem = deviceToken.OperatingSystem,
                Token = deviceToken.Token          
            };

            DeviceTokenRegistrationData data = new DeviceTokenRegistrationData
            {
                IsRegistered = isRegistrationSucceed,
                DeviceToken = userDeviceToken
            };

            // Without a user both ids stay unset, which ShouldUpdateDeviceTokenAsync later treats
            // as differing from any signed-in user.
            if (user != null)
            {
                data.UserId = user.Id;
                userDeviceToken.UserId = user.Id;
            }

            string json = SimpleJson.SerializeObject(data);
            ILocalStorageService local = ServiceProvider.GetService<ILocalStorageService>();

            // This overwrites the single "DeviceTokenData" file, so only one token record is ever
            // kept.
            await local.WriteTextFileAsync(json, "DeviceTokenData");
        }

        public virtual async Task<bool> ShouldRegisterDeviceTokenAsync(DeviceToken receivedDeviceToken)
        {
            DeviceTokenRegistrationData data = await GetRegistrationDataAsync();
            if (data != null)
            {
                DeviceToken deviceToken = data.DeviceToken;

                // An unregistered record forces registration regardless of token equality.
                if (!data.IsRegistered)
                    return true;

                // When either token is null the comparison is skipped and a registered record
                // counts as current, returning false.
                if (deviceToken != null && receivedDeviceToken != null)
                    return deviceToken.Token != receivedDeviceToken.Token;
                
                return false;
            }

            return true;
        }

        public virtual async Task<bool> ShouldUpdateDeviceTokenAsync(DeviceToken deviceToken, IUser user)
        {
            UserDeviceToken userDeviceToken = await GetSavedDeviceTokenAsync<UserDeviceToken>();
            if (userDeviceToken != null && user != null)
            {
                // Only a differing user id triggers an update; a null current user (signed out)
                // never does, so the saved record keeps the previous user's id.
                return userDeviceToken.UserId != user.Id;
            }

            return false;
        }

        public virtual async Task<bool> ShouldRegisterPushNotificationAsync()
        {
            // Null data means nothing was ever saved, so the platform must be asked for a token;
            // on WP this returns true even when data exists.
            var data = await GetRegistrationDataAsync();
            // WP needs constant device push registration through SDK
            // Because there is a situation in WP that the app only receives one final push token, 
            // but we need to send each saved token. The week contrained device token lifetime is 
            // caused by the continous running background process in WPWNS Plugin until app destroy. 
            // So we need to register every time when app is activated, activation occurs always 
            // when a new push token is granted or exists after app does a resume from tombstoned state.
            return data == null || OperatingSystem == OSKind.WP;
        }

        public virtual async Task RegisterPushNotificationAsync()
        {
            if (await ShouldRegisterPushNotificationAsync())
            {
                ServiceProvider.GetService<IPushNotificationService>().RegisterDevice();
            }
            else
            {
                var userService = ServiceProvider.GetService<IUserService>();

                IUser user = userService.GetCurrentUser();
                
                // we need the DeviceToken object into current user to have auto token registration
                DeviceToken deviceToken = await GetSavedDeviceTokenAsync();

                // Passing null skips the token comparison, so this is true only when saved data is
                // missing or not marked registered; a saved token that differs from a new platform
                // token is not detected on this path.
                var received = await ShouldRegisterDeviceTokenAsync(null);

                if (received)
                {
                    await RegisterDeviceTokenAsync(deviceToken, user);
                }
                else
                {
                    bool shouldUpdate = await ShouldUpdateDeviceTokenAsync(deviceToken, user);
                    if (shouldUpdate)
                    {
                        await UpdateDeviceTokenAsync(deviceToken, user);
                    }
                }

                user = null;
                deviceToken = null;
            }
        }

        public virtual async Task RegisterDeviceTokenAsync(DeviceToken deviceToken, IUser user)
        {
            // Without a user the token is sent and saved as received, with no user id.
            if (user != null)
            {
                // update the device token current logged user
                UserDeviceToken userDeviceToken = deviceToken as UserDeviceToken;
                if (userDeviceToken != null)
                    userDeviceToken.UserId = user.Id;
                else
                {
                    // A plain DeviceToken is copied into a UserDeviceToken so the user id can
                    // travel with it; only this new copy goes through the resolved transform,
                    // while a token that was already a UserDeviceToken does not.
                    userDeviceToken = new UserDeviceToken
                    {
                        OperatingSystem = deviceToken.OperatingSystem,
                        Token = deviceToken.Token,
                        UserId = user.Id
                    };

                    // make use of service chain if any
                    if (Container.Current.CanResolve<Func<UserDeviceToken, UserDeviceToken>>())
                    {
                        // A registered Func<UserDeviceToken, UserDeviceToken> may return a
                        // different instance, and that result is what gets sent and saved.
                        var makeup = Container.Current.Resolve<Func<UserDeviceToken, UserDeviceToken>>();
                        userDeviceToken = makeup(userDeviceToken);
                    }

                }

                deviceToken = userDeviceToken;
            }

            bool isRegistered = await Container.Current.Resolve<IPushNotificationRepository>().RegisterDeviceTokenAsync(deviceToken);
            // Nothing is saved on failure, so the stored record stays as it was and the next start
            // tries again.
            if (isRegistered)
            {
                // since registration succeed and we know the default structure in place for serialization we can be optimistic here, but we have the 
                // isRegistrationSuceed parameter to place here accordingly the result
                await SaveDeviceTokenAsync(deviceToken, user, true);
            }
        }

        public virtual async Task UpdateDeviceTokenAsync(DeviceToken deviceToken, IUser user)
        {
            if (user != null)
            {
                // update the device token current logged user
                UserDeviceToken userDeviceToken = deviceToken as UserDeviceToken;
                // A token that is not a UserDeviceToken, or a null user, makes this a no-op with
                // no server call.
                if (userDeviceToken != null)
                {
                    userDeviceToken.UserId = user.Id;

                    // make use of service chain if any
                    if (Container.Current.CanResolve<Func<UserDeviceToken, UserDeviceToken>>())
                    {
                        var makeup = Container.Current.Resolve<Func<UserDeviceToken, UserDeviceToken>>();
                        userDeviceToken = makeup(userDeviceToken);
                    }

                    bool isUpdateComplete = await Container.Current.Resolve<IPushNotificationRepository>().UpdateDeviceTokenAsync(userDeviceToken);
                    if (isUpdateComplete)
                    {
                        // since registration succeed and we know the default structure in place for serialization we can be optimistic here, but we have the 
                        // isRegistrationSuceed parameter to place here accordingly the result
                        await SaveDeviceTokenAsync(deviceToken, user, true);
                    }
                }
            }
        }
    }
}
