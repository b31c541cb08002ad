/*
 * Provides the client side of an identity service: login, logout, registration, password change,
 * profile retrieval and update, and role listing, all as REST calls against one base address. Each
 * public async operation follows the same three steps: an Initialize method builds the request,
 * the inherited ExecuteAsync sends it, and an On...Completed method turns the response into a
 * bool, a user, or a role list. Non-success responses always go through OnErrorResponse and then
 * yield false or null. Since every Initialize and On...Completed method is virtual, subclasses can
 * change one step without rewriting the operation.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Containers;
using Intersoft.Crosslight.RestClient;
using Intersoft.Crosslight.Services.Auth;

namespace Intersoft.AppFramework.Identity
{
    /// <summary>
    /// T is the concrete user type that profile responses deserialize into; the explicit
    /// IUserRepository members at the end expose it as IUser.
    /// </summary>
    public abstract class UserRepositoryBase<T> : RestRepository, IUserRepository where T : class, IUser
    {
        /// <summary>
        /// The base address comes from AppSettings in the container, so AppSettings must be
        /// registered before this constructor runs, or resolution happens with nothing to resolve.
        /// </summary>
        public UserRepositoryBase()
        {
            // Each action name below is a path relative to this base address, used as the resource
            // of the matching request.
            this.BaseUrl = Container.Current.Resolve<AppSettings>().IdentityServiceUrl;
            this.ChangePasswordActionName = "ChangePassword";
            this.GetUserActionName = "GetUserProfile";
            this.GetRolesActionName = "GetRoles";
            this.LoginActionName = "Login";
            this.LogoutActionName = "Logout";
            this.RegisterActionName = "Register";
            this.UpdateUserActionName = "UpdateUserProfile";
        }

        /// <summary>
        /// These names can be reassigned after construction; each Initialize method reads its name
        /// when it builds the request, so a change affects the next call.
        /// </summary>
        public string ChangePasswordActionName { get; set; }
        public string GetUserActionName { get; set; }
        public string GetRolesActionName { get; set; }
        public string LoginActionName { get; set; }
        public string LogoutActionName { get; set; }
        public string RegisterActionName { get; set; }
        public string UpdateUserActionName { get; set; }

        /// <summary>
        /// Credentials go out as three named parameters on a GET request, in the same
        /// username/currentPassword/newPassword order the parameters are added.
        /// </summary>
        protected virtual IRestRequest InitializeChangePasswordAsyncRequest(string userName, string currentPassword, string newPassword)
        {
            var request = new RestRequest(this.ChangePasswordActionName, HttpMethod.Get)
            {
                RequestFormat = RequestDataFormat.Json
            };
            request.AddParameter("username", userName);
            request.AddParameter("currentPassword", currentPassword);
            request.AddParameter("newPassword", newPassword);
            return request;
        }

        /// <summary>
        /// There are two lookup forms: by user name as a GET parameter, or by a UserLogin object
        /// posted as the JSON body.
        /// </summary>
        protected virtual IRestRequest InitializeGetUserAsyncRequest(string userName)
        {
            var request = new RestRequest(this.GetUserActionName, HttpMethod.Get)
                {
                    RequestFormat = RequestDataFormat.Json
                };
            request.AddParameter("username", userName);
            return request;
        }

        protected virtual IRestRequest InitializeGetUserAsyncRequest(UserLogin identity)
        {
            var request = new RestRequest(this.GetUserActionName, HttpMethod.Post)
                {
                    RequestFormat = RequestDataFormat.Json
                };
            request.AddBody(identity);
            return request;
        }

        /// <summary>
        /// Takes no parameters and sets no request format.
        /// </summary>
        protected virtual IRestRequest InitializeGetRolesAsyncRequest()
        {
            return new RestRequest(this.GetRolesActionName, HttpMethod.Get);
        }

        /// <summary>
        /// Reads credentials from an IAccount, with the password taken from its "passwordhash"
        /// property rather than a typed member.
        /// </summary>
        protected virtual IRestRequest InitializeLoginAsyncRequest(IAccount account)
        {
            var request = new RestRequest(this.LoginActionName, HttpMethod.Get)
            {
                RequestFormat = RequestDataFormat.Json
            };
            request.AddParameter("username", account.Username);
            request.AddParameter("password", account.GetProperty("passwordhash"));

            // Clears the client's Account while the request is being built, which happens before
            // ExecuteAsync sends it in LoginAsync.
            this.RestClient.Account = null;

            return request;
        }

        /// <summary>
        /// The UserLogin overload posts the whole object as the body and leaves the client's
        /// Account untouched.
        /// </summary>
        protected virtual IRestRequest InitializeLoginAsyncRequest(UserLogin identity)
        {
            var request = new RestRequest(this.LoginActionName, HttpMethod.Post)
                 {
                     RequestFormat = RequestDataFormat.Json
                 };
            request.AddBody(identity);
            return request;
        }

        /// <summary>
        /// Logout identifies the user only by Username; no password is sent.
        /// </summary>
        protected virtual IRestRequest InitializeLogoutAsyncRequest(IAccount account)
        {
            var request = new RestRequest(this.LogoutActionName, HttpMethod.Get)
            {
                RequestFormat = RequestDataFormat.Json
            };
            request.AddParameter("username", account.Username);
            return request;
        }

        /// <summary>
        /// Registration data is serialized as the JSON body, and a photo is attached as a file only
        /// when the data also implements IUserPhoto.
        /// </summary>
        protected virtual IRestRequest InitializeRegisterAsyncRequest(IRegistrationData registrationData)
        {
            var request = new RestRequest(this.RegisterActionName, HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(registrationData);

            // When the type does not implement IUserPhoto, or ImageData is null, the request
            // carries the body alone, with no file part.
            if (registrationData is IUserPhoto)
            {
                var userPhoto = registrationData as IUserPhoto;
                if (userPhoto.ImageData != null)
                {
                    request.AddFile("userphoto", userPhoto.ImageData, "userphoto.jpg");
                }
            }

            return request;
        }

        /// <summary>
        /// Uses the same photo rule as registration, with the file attached under the field
        /// "userphoto" and the name "userphoto.jpg".
        /// </summary>
        protected virtual IRestRequest InitializeUpdateUserAsyncRequest(IUser user)
        {
            var request = new RestRequest(this.UpdateUserActionName, HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(user);

            if (user is IUserPhoto)
            {
                var userPhoto = user as IUserPhoto;
                if (userPhoto.ImageData != null)
                {
                    request.AddFile("userphoto", userPhoto.ImageData, "userphoto.jpg");
                }
            }

            return request;
        }

        /// <summary>
        /// Only 200 OK counts as success; any other status, including other 2xx codes, is reported
        /// and returns false.
        /// </summary>
        protected virtual bool OnChangePasswordAsyncCompleted(IRestResponse response)
        {
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                this.OnErrorResponse(response);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns null on any non-OK status. Callers cannot tell that apart from a successful
        /// response whose deserialized Data is null.
        /// </summary>
        protected virtual T OnGetUserCompleted(IRestResponse<T> response)
        {
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                this.OnErrorResponse(response);
                return null;
            }

            return response.Data;
        }

        /// <summary>
        /// Follows the same rule as OnGetUserCompleted: null on failure, otherwise the deserialized
        /// list.
        /// </summary>
        protected virtual List<Role> OnGetRolesCompleted(IRestResponse<List<Role>> response)
        {
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                this.OnErrorResponse(response);
                return null;
            }

            return response.Data;
        }

        /// <summary>
        /// Success requires 200 OK exactly.
        /// </summary>
        protected virtual bool OnLoginAsyncCompleted(IRestResponse response)
        {
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                this.OnErrorResponse(response);
                return false;
            }

            // Both successful login and successful logout set RestClient to null; a failed call
            // leaves it as it was.
            this.RestClient = null;
            return true;
        }

        protected virtual bool OnLogoutAsyncCompleted(IRestResponse response)
        {
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                this.OnErrorResponse(response);
                return false;
            }

            this.RestClient = null;
            return true;
        }

        /// <summary>
        /// Registration accepts either 200 OK or 201 Created.
        /// </summary>
        protected virtual bool OnRegistrationAsyncCompleted(IRestResponse response)
        {
            // For example, 201 skips the error path and returns true, while 409 is reported and
            // returns false.
            if (response.StatusCode != System.Net.HttpStatusCode.OK &&
                response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                this.OnErrorResponse(response);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The user returned is the one the server sent back, not the instance passed to
        /// UpdateUserAsync.
        /// </summary>
        protected virtual T OnUpdateUserCompleted(IRestResponse<T> response)
        {
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                this.OnErrorResponse(response);
                return null;
            }

            return response.Data;
        }

        /// <summary>
        /// Converts a failed response into an exception handed to OnError; nothing is thrown here.
        /// The response content becomes the exception message.
        /// </summary>
        protected virtual void OnErrorResponse(IRestResponse response)
        {
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // A 400 response becomes an AuthenticationException; any other non-OK status
                // becomes a plain Exception.
                if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                {
                    this.OnError(new AuthenticationException(response.Content));
                    return;
                }

                this.OnError(new Exception(response.Content));
            }
        }

        /// <summary>
        /// This and each operation below awaits only the network call; the completion step runs on
        /// whatever context the await resumes on.
        /// </summary>
        public async Task<bool> ChangePasswordAsync(string userName, string currentPassword, string newPassword)
        {
            var request = this.InitializeChangePasswordAsyncRequest(userName, currentPassword, newPassword);
            var response = await this.ExecuteAsync(request);
            return this.OnChangePasswordAsyncCompleted(response);
        }

        /// <summary>
        /// This overload and the next one differ only in which request builder they call; both
        /// share OnGetUserCompleted.
        /// </summary>
        public async Task<T> GetUserAsync(string userName)
        {
            var request = this.InitializeGetUserAsyncRequest(userName);
            var response = await this.ExecuteAsync<T>(request);
            return this.OnGetUserCompleted(response);
        }

        public async Task<T> GetUserAsync(UserLogin identity)
        {
            var request = this.InitializeGetUserAsyncRequest(identity);
            var response = await this.ExecuteAsync<T>(request);
            return this.OnGetUserCompleted(response);
        }

        public async Task<List<Role>> GetRolesAsync()
        {
            var request = this.InitializeGetRolesAsyncRequest();
            var response = await this.ExecuteAsync<List<Role>>(request);
            return this.OnGetRolesCompleted(response);
        }

        /// <summary>
        /// This overload builds its request with InitializeLoginAsyncRequest(IAccount), which
        /// clears RestClient.Account before the call is sent.
        /// </summary>
        public async Task<bool> LoginAsync(IAccount account)
        {
            var request = this.InitializeLoginAsyncRequest(account);
            var response = await this.ExecuteAsync(request);
            return this.OnLoginAsyncCompleted(response);
        }

        public async Task<bool> LoginAsync(UserLogin identity)
        {
            var request = this.InitializeLoginAsyncRequest(identity);
            var response = await this.ExecuteAsync(request);
            return this.OnLoginAsyncCompleted(response);
        }

        public async Task<bool> LogoutAsync(IAccount account)
        {
            var request = this.InitializeLogoutAsyncRequest(account);
            var response = await this.ExecuteAsync(request);
            return this.OnLogoutAsyncCompleted(response);
        }

        public async Task<bool> RegisterAsync(IRegistrationData registrationData)
        {
            var request = this.InitializeRegisterAsyncRequest(registrationData);
            var response = await this.ExecuteAsync(request);
            return this.OnRegistrationAsyncCompleted(response);
        }

        public async Task<T> UpdateUserAsync(T user)
        {
            var request = this.InitializeUpdateUserAsyncRequest(user);
            var response = await this.ExecuteAsync<T>(request);
            return this.OnUpdateUserCompleted(response);
        }

        /// <summary>
        /// The explicit interface members wrap the typed methods so that callers holding
        /// IUserRepository receive T as IUser.
        /// </summary>
        async Task<IUser> IUserRepository.GetUserAsync(string userName)
        {
            return await this.GetUserAsync(userName);
        }

        async Task<IUser> IUserRepository.GetUserAsync(UserLogin userLogin)
        {
            return await this.GetUserAsync(userLogin);
        }

        async Task<IUser> IUserRepository.UpdateUserAsync(IUser user)
        {
            // The "as" cast yields null when the user is not a T, and that null is what gets
            // passed to UpdateUserAsync and into the request body.
            return await this.UpdateUserAsync(user as T);
        }
    }
}
