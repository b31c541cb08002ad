/*
 * Wraps the Android ListView so its settings are stored as registered Property values that can
 * come from XML attributes, code or data binding. Each static Property links a name, type,
 * default, styleable attribute and attribute kind; ControlContext.Initialize uses that metadata to
 * read the attributes, and the public properties pass reads and writes through GetValue and
 * SetValue to the ControlContext. Only the attribute-set constructors create that context, calling
 * the OnViewInitializing and OnViewCreated hooks around the attribute read. INotifyPropertyChanged
 * is raised only through OnPropertyChanged(string).
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Intersoft.Crosslight.Data;
using System.ComponentModel;
using Android.Content.Res;

namespace Intersoft.Crosslight.Android.Controls
{
	public class ListView : global::Android.Widget.ListView, IView, INotifyPropertyChanged
	{
		/// <summary>
		/// The arguments are owning type, name, value type, default, styleable attribute index and
		/// attribute kind; Reference kinds are read as resource ids.
		/// </summary>
		public static Property GroupItemLayoutIdProperty = Metadata.Register(new Property(typeof(ListView), "GroupItemLayoutId", typeof(int), 0, Resource.Styleable.ListView_GroupItemLayoutId, PropertyTypes.Reference));
		/// <summary>
		/// Stored as an int from 0 to 3, and the default 3 maps to ListViewInteraction.None in the
		/// InteractionMode getter.
		/// </summary>
		public static Property InteractionModeProperty = Metadata.Register(new Property(typeof(ListView), "InteractionMode", typeof(int), 3, Resource.Styleable.ListView_InteractionMode, PropertyTypes.Enum));
		public static Property ItemLayoutIdProperty = Metadata.Register(new Property(typeof(ListView), "ItemLayoutId", typeof(int), 0, Resource.Styleable.ListView_ItemLayoutId, PropertyTypes.Reference));
		public static Property FastScrollLettersProperty = Metadata.Register(new Property(typeof(ListView), "FastScrollLetters", typeof(int), 1, Resource.Styleable.ListView_FastScrollLetters, PropertyTypes.Integer));
		public static Property AnimateOnNewsItemsProperty = Metadata.Register(new Property(typeof(ListView), "AnimateOnNewItems", typeof(bool), false, Resource.Styleable.ListView_AnimateOnNewItems, PropertyTypes.Boolean));
		/// <summary>
		/// ComplexObject properties are skipped when XML attributes are read, so they only receive
		/// values through their setters.
		/// </summary>
		public static Property ImageSettingsProperty = Metadata.Register(new Property(typeof(ListView), "ImageSettings", typeof(ImageSettings), PropertyTypes.ComplexObject));
		public static Property CellTemplateSelectorProperty = Metadata.Register(new Property(typeof(ListView), "CellTemplateSelector", typeof(ViewTemplateSelector), PropertyTypes.ComplexObject));

		#region Fields

		/// <summary>
		/// Null until Initialize runs; Dispose checks for that before clearing the property bag.
		/// </summary>
		private ControlContext controlContext;
		/// <summary>
		/// Backing delegate for the PropertyChanged event, updated atomically by the add and remove
		/// accessors.
		/// </summary>
		private PropertyChangedEventHandler propertyChangedHandler;

		#endregion

		#region Constructors

		/// <summary>
		/// Used by the Xamarin.Android runtime to wrap an existing Java object, so no
		/// ControlContext is created.
		/// </summary>
		protected ListView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public ListView(Context context)
			: base(context)
		{
		}

		/// <summary>
		/// Only the attribute-set constructors call Initialize; with the other two, ControlContext
		/// stays null and GetValue and SetValue throw until Initialize is called.
		/// </summary>
		public ListView(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
			Initialize(context, attrs);
		}

		public ListView(Context context, IAttributeSet attrs, int defStyle)
			: base(context, attrs, defStyle)
		{
			Initialize(context, attrs);
		}

		#endregion

		#region Properties

		internal ControlContext ControlContext
		{
			get { return controlContext; }
			set { controlContext = value; }
		}

		public ViewTemplateSelector CellTemplateSelector
		{
			get { return (ViewTemplateSelector)GetValue(CellTemplateSelectorProperty); }
			set { SetValue(CellTemplateSelectorProperty, value); }
		}

		public ImageSettings ImageSettings
		{
			get { return (ImageSettings)GetValue(ImageSettingsProperty); }
			set { SetValue(ImageSettingsProperty, value); }
		}

		public int FastScrollLetters
		{
			get { return (int)GetValue(FastScrollLettersProperty); }
			set { SetValue(FastScrollLettersProperty, value); }
		}

		public bool AnimateOnNewItems
		{
			// The getter and setter use AnimateOnNewsItemsProperty, registered under the name
			// "AnimateOnNewItems".
			get { return (bool)GetValue(AnimateOnNewsItemsProperty); }
			set { SetValue(AnimateOnNewsItemsProperty, value); }
		}

		public int GroupItemLayoutId
		{
			get { return (int)GetValue(GroupItemLayoutIdProperty); }
			set { SetValue(GroupItemLayoutIdProperty, value); }
		}

		/// <summary>
		/// Converts between the stored int and the enum: 0 Standard, 1 ChoiceInput, 2 Navigation;
		/// any other stored int reads as None.
		/// </summary>
		public ListViewInteraction InteractionMode
		{
			get
			{
				switch ((int)GetValue(InteractionModeProperty))
				{
					case 0:
						return ListViewInteraction.Standard;
					case 1:
						return ListViewInteraction.ChoiceInput;
					case 2:
						return ListViewInteraction.Navigation;
					default:
						return ListViewInteraction.None;
				}
			}
			set
			{
				// Standard gives 0 and the branches below override the 2 for ChoiceInput,
				// Navigation and None.
				int res = value == ListViewInteraction.Standard ? 0 : 2;
				if (value == ListViewInteraction.ChoiceInput)
					res = 1;
				else if (value == ListViewInteraction.Navigation)
					res = 2;
				else if (value == ListViewInteraction.None)
					res = 3;

				SetValue(InteractionModeProperty, res);
			}
		}

		public int ItemLayoutId
		{
			get { return (int)GetValue(ItemLayoutIdProperty); }
			set { SetValue(ItemLayoutIdProperty, value); }
		}


		#endregion

		#region Methods

		/// <summary>
		/// The base view is disposed first, then this view's entries are removed from the property
		/// bag.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (ControlContext != null)
				ControlContext.DisposePropertyBag();
		}

		/// <summary>
		/// The order matters: the context must exist before the hook, and OnViewCreated runs after
		/// the XML values are in OriginalValues.
		/// </summary>
		public void Initialize(Context context, IAttributeSet attrs)
		{
			ControlContext = new ControlContext(this);
			OnViewInitializing();
			ControlContext.Initialize(context, attrs, Resource.Styleable.ListView, 0, 0);
			OnViewCreated();
		}

		protected virtual void OnPropertyChanged(Property property, object oldValue, object newValue)
		{
		}

		/// <summary>
		/// Copies the handler to a local first, so a concurrent remove between the null check and
		/// the call cannot make it null.
		/// </summary>
		private void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			PropertyChangedEventHandler eh = propertyChangedHandler;
			if (eh != null)
				eh(this, e);
		}

		protected virtual void OnViewCreated()
		{
			
		}

		protected virtual void OnViewInitializing()
		{
		
		}

		public object GetValue(Property property)
		{
			return ControlContext.GetValue(property);
		}

		/// <summary>
		/// Explicit implementations let ControlContext reach the protected MergeDrawableStates and
		/// the protected OnPropertyChanged overload.
		/// </summary>
		void IView.MergeDrawableStates(int[] baseState, int[] additionalState)
		{
			MergeDrawableStates(baseState, additionalState);
		}

		void IView.OnPropertyChanged(Property property, object oldValue, object newValue)
		{
			OnPropertyChanged(property, oldValue, newValue);
		}

		/// <summary>
		/// Raises INotifyPropertyChanged; ViewGroupContext listens for this on child elements to
		/// copy their values back to the group.
		/// </summary>
		public virtual void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		public void SetValue(Property property, object value)
		{
			ControlContext.SetValue(property, value);
		}

		#endregion

		#region Events

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler eh = propertyChangedHandler, eh2;

				do
				{
					eh2 = eh;
					// Lock-free add: if another thread replaced the handler since it was read,
					// CompareExchange returns that newer value and the loop retries.
					eh = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, (PropertyChangedEventHandler)Delegate.Combine(eh2, value), eh2);
				} while (eh != eh2);
			}
			remove
			{
				PropertyChangedEventHandler eh = propertyChangedHandler, eh2;

				do
				{
					eh2 = eh;
					eh = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, (PropertyChangedEventHandler)Delegate.Remove(eh2, value), eh2);
				} while (eh != eh2);
			}
		}

		#endregion
	}
}
