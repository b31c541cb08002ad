/*
 * Service over several social networks, each addressed by a serviceId string. Networks are added
 * through Register with a factory function rather than an instance, then found with
 * GetSocialNetwork or checked with IsRegistered. The data methods mirror ISocialNetwork but take
 * the serviceId first to choose the network.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Social
{
    public interface ISocialNetworkService : IService
    {
        Task<IPagedSelectResult<IUserProfile>> GetFriendsAsync(string serviceId, int count = -1, string nextPageLink = null, FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));

        Task<IUserProfile> GetProfileAsync(string serviceId, FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));

        ISocialNetwork GetSocialNetwork(string serviceId);

        bool IsRegistered(string serviceId);

        void Register(Func<ISocialNetwork> funcConstructor);

        void SetOwner(object owner);

        Task ShareAsync(string serviceId, IFeedPost post, FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));

        Task<IAuthenticationResult> SignInAsync(string serviceId, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));
    }
}
