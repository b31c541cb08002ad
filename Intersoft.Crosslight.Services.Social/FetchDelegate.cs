#region Using directives

using System;
using Intersoft.Crosslight.RestClient;

#endregion

namespace Intersoft.Crosslight.Services.Social
{
	/// <summary>
	/// Defines a fetch delegate for social services.
	/// </summary>
	public class FetchDelegate
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="FetchDelegate"/> class.
		/// </summary>
		/// <param name="fetchingAction">The action to perform when preparing the fetch.
		/// </param>
		/// <param name="fetchCompletedAction">The action to perform when the fetch 
		/// completes.</param>
		public FetchDelegate(Action<IRestRequest> fetchingAction, Action<IRestResponse> fetchCompletedAction)
		{
		    // Both actions are required; a missing one fails here instead of when the fetch runs.
		    Guard.NotNull(fetchingAction, "fetchingAction");
		    Guard.NotNull(fetchCompletedAction, "fetchCompletedAction");

		    // The setters are protected, so only derived types can swap these actions after
		    // construction.
		    this.Fetching = fetchingAction;
		    this.FetchCompleted = fetchCompletedAction;
		}

		/// <summary>
		/// Gets the action to perform when preparing the fetch.
		/// </summary>
		public Action<IRestRequest> Fetching { get; protected set; }
		
		/// <summary>
		/// Gets the action to perform when the fetch completes.
		/// </summary>
		public Action<IRestResponse> FetchCompleted { get; protected set; }
	}
}
