/*
 * Gives callers one entry point for all social networks, keyed by service id and backed by
 * IocContainer.Current. Register builds a network at once and stores that instance under its own
 * ServiceId. Every later operation resolves the network by id and forwards the call to it
 * unchanged. An id that was never registered fails with InvalidOperationException before any
 * network method runs.
 */
using System;
using System.Threading;
using Intersoft.Crosslight.Containers;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Social
{
	/// <summary>
	/// An ISocialNetwork implementation that uses registered
	/// services to provide the required function.
	/// </summary>
	public class SocialNetworkService : ISocialNetworkService
	{
		/// <summary>
		/// Use a number of constants to indicate already provided networks.
		/// </summary>
		public const string Facebook = "Facebook";
		public const string Twitter = "Twitter";
		public const string Google = "Google";
		
		/// <summary>
		/// Does nothing; the owner is not stored.
		/// </summary>
		public void SetOwner(object owner)
		{
		}
		
		/// <summary>
		/// The constructor delegate runs once, here, and the resolver returns that captured
		/// instance with ContainerLifetime, so every Resolve for this id yields the same object.
		/// The key is network.ServiceId; FacebookSocialNetwork uses the Facebook constant above.
		/// </summary>
		public void Register(Func<ISocialNetwork> funcConstructor)
		{
			var network = funcConstructor();
			IocContainer.Current
				.Register<ISocialNetwork>(network.ServiceId,
										  resolver => network)
					.WithLifetimeManager(new ContainerLifetime());
		}
		
		public bool IsRegistered(string serviceId)
		{
			return IocContainer.Current.CanResolve<ISocialNetwork>(serviceId);
		}
		
		public ISocialNetwork GetSocialNetwork(string serviceId)
		{
			// Checking CanResolve first gives a clear message naming the id, instead of whatever
			// error the container's Resolve would raise.
			if (!IsRegistered(serviceId))
				throw new InvalidOperationException("The social network '" + serviceId +
				                                    "' cannot be resolved. " +
				                                    "Make sure the service has been correctly registered.");
			
			return IocContainer.Current.Resolve<ISocialNetwork>(serviceId);
		}

		public Task<IAuthenticationResult> SignInAsync(string serviceId,
		                                               AuthenticateOptions options = null,
		                                               CancellationToken token = default(CancellationToken))
		{
			return GetSocialNetwork(serviceId).SignInAsync(options, token);
		}
		
		public Task<IUserProfile> GetProfileAsync(string serviceId,
		                                          FetchDelegate fetchDelegate = null,
		                                          AuthenticateOptions options = null,
		                                          CancellationToken token = default(CancellationToken))
		{
			return GetSocialNetwork(serviceId).GetProfileAsync(fetchDelegate, options, token);
		}
		
		public Task<IPagedSelectResult<IUserProfile>> GetFriendsAsync(string serviceId,
		                                                              int count = -1,
		                                                              string nextPageLink = null,
		                                                              FetchDelegate fetchDelegate = null,
		                                                              AuthenticateOptions options = null,
		                                                              CancellationToken token = default(CancellationToken))
		{
			return GetSocialNetwork(serviceId).GetFriendsAsync(count, nextPageLink, fetchDelegate, options, token);
		}
		
		public Task ShareAsync(string serviceId,
		                       IFeedPost post,
		                       FetchDelegate fetchDelegate = null,
		                       AuthenticateOptions options = null,
		                       CancellationToken token = default(CancellationToken))
		{
			return GetSocialNetwork(serviceId).ShareAsync(post, fetchDelegate, options, token);
		}
	}
}
