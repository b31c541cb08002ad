/*
 * Contract for a single social network, identified by ServiceId, that signs a user in, holds the
 * current ILoginSession, fetches profiles and friends, and shares posts. Most calls take optional
 * AuthenticateOptions and a CancellationToken. EnsureAuthorizedRequest wraps any async call so it
 * runs under the same sign-in handling.
 */
using Intersoft.Crosslight.RestClient;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Social
{
    public interface ISocialNetwork
    {
        string ServiceId
        { get; }

        string AccountServiceId
        { get; set; }

        ILoginSession Session
        { get; }

        /// <summary>
        /// Takes a factory that produces the task, not a running task, so the implementation
        /// controls when, or whether, the call starts.
        /// </summary>
        Task<T> EnsureAuthorizedRequest<T>(Func<Task<T>> func, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));

        Task<bool> EnsureSignedInAsync(AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));

        IEnumerable<IAuthenticator> GetAuthenticators();

        /// <summary>
        /// count defaults to -1 and nextPageLink to null; the returned page's HasNextPage and
        /// NextPageToken carry the paging state.
        /// </summary>
        Task<IPagedSelectResult<IUserProfile>> GetFriendsAsync(int count = -1, string nextPageLink = null, FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));

        Task<IUserProfile> GetProfileAsync(FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));

        Task<bool> ReauthorizeAsync(CancellationToken token = default(CancellationToken));

        Task ShareAsync(IFeedPost post, FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));

        Task<IAuthenticationResult> SignInAsync(AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));

        Task SignOutAsync(CancellationToken token = default(CancellationToken));

        Task VerifyAsync(CancellationToken token = default(CancellationToken));
    }
}
