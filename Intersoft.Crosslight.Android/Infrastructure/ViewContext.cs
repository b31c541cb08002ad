using System;

using Android.Views;

using Intersoft.Crosslight.Utilities;

namespace Intersoft.Crosslight.Android.Infrastructure
{
	/// <summary>
	/// Encapsulates the business logic for a view or activity so as to manage the view model bindings.
	/// </summary>
	internal class ViewContext : IDisposable
	{
		#region Members

		private IViewContext viewContext;
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the <see cref="IViewContext"/> model.
		/// </summary>
		/// <value>
		/// The view object to which this context is attached.
		/// </value>
		internal IViewContext Context
		{
			get { return this.viewContext; }
			set { this.viewContext = value; }
		}

		private CoreContext coreContext;
		/// <summary>
		/// Gets or sets the <see cref="CoreContext"/> that contains the UI components and bindings.
		/// </summary>
		/// <value>An object that contains the initialized UI components and bindings.</value>
		internal CoreContext CoreContext
		{
			get { return this.coreContext; }
			set { this.coreContext = value; }
		}

		/// <summary>
		/// Gets the <see cref="IDisposable" />; otherwise null.
		/// </summary>
		internal IDisposable IDisposable
		{
			get { return this.Context as IDisposable; }
		}

		private bool isRotated;
		/// <summary>
		/// Gets or sets the value indicating whether the host has been rotated.
		/// </summary>
		/// <value>The is rotated.</value>
		internal bool IsRotated
		{
			get { return this.isRotated; }
			set { this.isRotated = value; }
		}

		private bool isRotating;
		/// <summary>
		/// Gets or sets the value indicating whether the host is rotating.
		/// </summary>
		/// <value>The is rotating.</value>
		internal bool IsRotating
		{
			get { return this.isRotating; }
			set { this.isRotating = value; }
		}
		#endregion
	
		#region Methods

		/// <summary>
		/// Creates the <see cref="ViewState"/> object to preserve view objects on configuration change.
		/// </summary>
		/// <returns>Returns a new <see cref="ViewState"/> instance.</returns>
		internal virtual ViewState CreateViewState()
		{
			return new ViewState();
		}

		/// <summary>
		/// Initializes the the navigation service whether there is one registered.		
		/// </summary>
		internal virtual void InitializeNavigation() { }

		/// <summary>
		/// Releases all resources used by the <see cref="Infrastructure.ViewContext"></see> object.
		/// </summary>
		/// <remarks>
		/// Call <see cref="Intersoft.Crosslight.Android.Infrastructure.ViewContext.Dispose()"></see> when you are finished using 
		/// the <see cref="Intersoft.Crosslight.Android.Infrastructure.ViewContext"></see>. 
		/// The method leaves the <see cref="Infrastructure.ViewContext"></see> in an unusable state. 
		/// After calling <see cref="Intersoft.Crosslight.Android.Infrastructure.ViewContext.Dispose()"></see>, you must release all 
		/// references to the <see cref="Intersoft.Crosslight.Android.Infrastructure.ViewContext"></see> so the 
		/// garbage collector can reclaim the memory that the <see cref="Intersoft.Crosslight.Android.Infrastructure.ViewContext"></see> 
		/// was occupying.		
		/// </remarks>
		public virtual void Dispose()
		{
			// Only references are cleared; the attached view and the core context are not disposed
			// here.
			Context = null;
			CoreContext = null;
		}
		#endregion
	}
}
