/*
 * Base saved state for Crosslight Android views, derived from Java.Lang.Object so instances have a
 * Java peer. It records an id, a view model, a navigation target and a navigation item, all
 * publicly readable but set only within this assembly.
 */
using System;
using System.Security;
namespace Intersoft.Crosslight.Android
{
	public class ViewState : Java.Lang.Object
	{
		private string id;
		private IViewModel viewModel;
		private NavigationTarget navigationTarget;
		private NavigationItem navigationItem;
		private Action<object> modalCallback;
		public string Id
		{
			get
			{
				return this.id;
			}
			internal set
			{
				this.id = value;
			}
		}
		public IViewModel ViewModel
		{
			get
			{
				return this.viewModel;
			}
			internal set
			{
				this.viewModel = value;
			}
		}
		public NavigationTarget NavigationTarget
		{
			get
			{
				return this.navigationTarget;
			}
			internal set
			{
				this.navigationTarget = value;
			}
		}
		public NavigationItem NavigationItem
		{
			get
			{
				return this.navigationItem;
			}
			internal set
			{
				this.navigationItem = value;
			}
		}
		/// <summary>
		/// Unlike the other members, the modal callback is internal for both reading and writing,
		/// so it is hidden from public consumers.
		/// </summary>
		internal Action<object> ModalCallback
		{
			get
			{
				return this.modalCallback;
			}
			set
			{
				this.modalCallback = value;
			}
		}
	}
}
