#region

using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Crosslight;
using Intersoft.Crosslight.RestClient;

#endregion

namespace Intersoft.AppFramework.PushNotification
{
    /// <summary>
    ///     Provides the default implementation of <see cref="IPushNotificationRepository" />.
    /// </summary>
    public class PushNotificationRepository : RestRepository, IPushNotificationRepository
    {
        public PushNotificationRepository()
        {
            // The URL comes from AppSettings, resolved from the container once, when the
            // repository is constructed. AppSettings must be registered before construction, and
            // later changes to the setting do not reach an existing instance.
            BaseUrl = Container.Current.Resolve<AppSettings>().PushNotificationServiceUrl;
            RegisterDeviceActionName = "RegisterDevice";
            UpdateDeviceTokenActionName = "UpdateDeviceToken";
        }

        /// <summary>
        ///     Gets or sets the service endpoint/action name to register the device token.
        /// </summary>
        public string RegisterDeviceActionName { get; set; }

        /// <summary>
        ///     Gets or sets the service endpoint/action name to update the device token.
        /// </summary>
        public string UpdateDeviceTokenActionName { get; set; }

        /// <summary>
        ///     Creates an <see cref="T:Intersoft.Crosslight.RestClient.IRestRequest" /> used to register a device.
        /// </summary>
        /// <param name="token">The device token to register.</param>
        protected virtual IRestRequest InitializeRegisterDeviceAsyncRequest(DeviceToken token)
        {
            // The action name is read each time a request is built, so setting
            // RegisterDeviceActionName affects every call made after that.
            var request = new RestRequest(RegisterDeviceActionName, HttpMethod.POST)
            {
                RequestFormat = RequestDataFormat.Json
            };

            request.AddBody(token);

            return request;
        }

        /// <summary>
        ///     Creates an <see cref="T:Intersoft.Crosslight.RestClient.IRestRequest" /> used to update a user's device token.
        /// </summary>
        protected virtual IRestRequest InitializeUpdateDeviceTokenAsyncRequest(Models.UserDeviceToken userDeviceToken)
        {
            var request = new RestRequest(UpdateDeviceTokenActionName, HttpMethod.POST)
            {
                RequestFormat = RequestDataFormat.Json
            };

            request.AddBody(userDeviceToken);

            return request;
        }

        /// <summary>
        ///     Evaluates whether the response of a request related to registering a device is valid or not.
        /// </summary>
        /// <remarks>
        ///     By default, any status code 200 (OK) or 409 (CONFLICT) is validated as a successful registration;
        ///     the later is for cases where the device is already registered for this application.
        /// </remarks>
        /// <param name="response">The service response.</param>
        /// <param name="token">The device token.</param>
        protected virtual bool OnRegisterDeviceAsyncCompleted(IRestResponse response, DeviceToken token)
        {
            // A 409 counts as success, so registering an already-registered device still reports
            // true. Any other status, including other 2xx codes, gives false.
            return response.StatusCode == System.Net.HttpStatusCode.OK
                   || (response.StatusCode == System.Net.HttpStatusCode.Conflict);
        }

        /// <summary>
        ///     Evaluates whether the response of a request related to updating a device's configuration is valid or not.
        /// </summary>
        /// <param name="response">The service response.</param>
        /// <param name="userDeviceToken">The device token.</param>
        protected virtual bool OnUpdateDeviceAsyncCompleted(IRestResponse response, Models.UserDeviceToken userDeviceToken)
        {
            // Only 200 counts here. Unlike registration, a 409 is treated as failure.
            return response.StatusCode == System.Net.HttpStatusCode.OK;
        }

        /// <summary>
        ///     Registers the device asynchronously.
        /// </summary>
        /// <param name="token">The device token to register.</param>
        public async System.Threading.Tasks.Task<bool> RegisterDeviceTokenAsync(DeviceToken token)
        {
            bool result;

            // Any exception from building the request, executing it or evaluating the response
            // becomes false. This includes exceptions thrown by overrides, so callers never see
            // the exception itself.
            try
            {
                var request = InitializeRegisterDeviceAsyncRequest(token);
                var response = await ExecuteAsync(request);

                result = OnRegisterDeviceAsyncCompleted(response, token);
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        ///     Updates a device's configuration asynchronously.
        /// </summary>
        /// <param name="userDeviceToken">The user and its device token to update.</param>
        public async System.Threading.Tasks.Task<bool> UpdateDeviceTokenAsync(Models.UserDeviceToken userDeviceToken)
        {
            bool result;

            try
            {
                // The same rule as registration applies: overrides of the request and evaluation
                // hooks run inside the try, so their failures also yield false.
                var request = InitializeUpdateDeviceTokenAsyncRequest(userDeviceToken);
                var response = await ExecuteAsync(request);

                result = OnUpdateDeviceAsyncCompleted(response, userDeviceToken);
            }
            catch
            {
                result = false;
            }

            return result;
        }
    }
}
