/*
 * Stores a view's property values and moves them between Android XML attributes, change
 * notification, data binding and saved instance state. Values live in two dictionaries kept in the
 * managed property bag under the view: OriginalValues, filled while Initialize reads styled
 * attributes, and CurrentValues, filled by later SetValue calls. GetValue looks in CurrentValues,
 * then OriginalValues, then the property's DefaultValue. After initialization, SetValue notifies
 * the view, lets a view-group subclass forward the value to child elements, and pushes two-way
 * bindings back to their source. CreateBundle and GetParcelable save and restore only
 * CurrentValues.
 */
using System;
using Android.OS;
using Android.Util;
using Intersoft.Crosslight.Data;
using System.Collections.Generic;
using System.Linq;

using APC = Android.Content;

namespace Intersoft.Crosslight.Android.Controls
{
	using AG = global::Android.Graphics;
	using AR = global::Android.Content.Res;

	/// <summary>
	/// Not a view itself; each IView creates one and hands it its property reads and writes.
	/// </summary>
	internal class ControlContext
	{
		/// <summary>
		/// Bundle key under which CreateBundle stores the ParcelableObject and GetParcelable looks
		/// it up.
		/// </summary>
		internal const string ParcelableObject = "ParcelableObject";

		private IView view;

		internal ControlContext(IView iView)
		{
			IView = iView;
		}

		#region ManagedCollections

		/// <summary>
		/// Created lazily on first read and stored strongly in the property bag, so later reads
		/// return the same dictionary instance.
		/// </summary>
		internal Dictionary<Property, object> CurrentValues
		{
			get 
			{ 
				Dictionary<Property, object> result = ManagedPropertyBag.GetValue(IView, "CurrentValues") as Dictionary<Property, object>;

				if (result == null)
				{
					result = new Dictionary<Property, object>();
					ManagedPropertyBag.SetValueStrong(IView, "CurrentValues", result);
				}

				return result;	
			}

			set { ManagedPropertyBag.SetValueStrong(IView, "CurrentValues", value); }
		}

		internal IView IView
		{
			get { return view; }
			set { view = value; }
		}

		/// <summary>
		/// Initialize assigns this before anything reads it, since the getter unboxes the stored
		/// value straight to bool.
		/// </summary>
		internal bool IsInitializing
		{
			get { return (bool)ManagedPropertyBag.GetValue(IView, "IsInitializing"); }
			set { ManagedPropertyBag.SetValueStrong(IView, "IsInitializing", value); }
		}

		/// <summary>
		/// Lazily created like CurrentValues; written only while IsInitializing is true, and
		/// CreateBundle does not save it.
		/// </summary>
		internal Dictionary<Property, object> OriginalValues
		{
			get
			{
				Dictionary<Property, object> result = ManagedPropertyBag.GetValue(IView, "OriginalValues") as Dictionary<Property, object>;

				if (result == null)
				{
					result = new Dictionary<Property, object>();
					ManagedPropertyBag.SetValueStrong(IView, "OriginalValues", result);
				}

				return result;	
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Pairs with GetParcelable: the base view state goes under "instanceState" and
		/// CurrentValues goes under the ParcelableObject key.
		/// </summary>
		internal Bundle CreateBundle(IParcelable instanceState)
		{
			global::Android.OS.Bundle bundle = new global::Android.OS.Bundle();
			bundle.PutParcelable("instanceState", instanceState);

			ParcelableObject currentObject = new ParcelableObject();
			currentObject.Values.Add("CurrentValues", CurrentValues);
			bundle.PutParcelable(ParcelableObject, currentObject);

			return bundle;
		}

		/// <summary>
		/// IView is set to null at the end, so members that reach the view cannot be used on this
		/// context afterwards.
		/// </summary>
		internal virtual void DisposePropertyBag()
		{
			// Clears the entries stored under this view.
			ManagedPropertyBag.ClearValue(IView, "OriginalValues");
			ManagedPropertyBag.ClearValue(IView, "CurrentValues");

			IView = null;
		}

		/// <summary>
		/// Each state property whose value resolves to true adds its StateProperty states to
		/// drawableState, which is changed in place and returned.
		/// </summary>
		internal int[] FinalizeState(int[] drawableState, List<Property> stateProperties)
		{
			foreach (Property property in stateProperties)
			{
				if (!property.IsStateProperty)
				{
					continue;
				}

				bool result = false;

				// Unlike GetValue, a property found in neither dictionary counts as false here and
				// does not fall back to DefaultValue.
				if (CurrentValues.ContainsKey(property))
				{
					result = (bool)CurrentValues[property];
				}
				else if (OriginalValues.ContainsKey(property))
				{
					result = (bool)OriginalValues[property];
				}

				// Skips false values and properties without a StateProperty array, so only active
				// states are merged.
				if (!result)
				{
					continue;
				}
				else if (property.StateProperty == null)
				{
					continue;
				}

				IView.MergeDrawableStates(drawableState, property.StateProperty);
			}

			return drawableState;
		}

		/// <summary>
		/// Does nothing if the bundle holds no ParcelableObject or the object lacks a
		/// "CurrentValues" entry.
		/// </summary>
		internal void GetParcelable(Bundle bundle)
		{
			ParcelableObject currentObject = bundle.GetParcelable(ParcelableObject) as ParcelableObject;

			if (currentObject != null && 
				currentObject.Values.ContainsKey("CurrentValues"))
			{
				// The restored values go into a new dictionary, which replaces the one in the
				// property bag.
				CurrentValues = new Dictionary<Property, object>((Dictionary<Property, object>)currentObject.Values["CurrentValues"]);
			}
		}

		/// <summary>
		/// Returns an empty list, never null, when the view type has no registered metadata.
		/// </summary>
		internal List<Property> GetStateProperties()
		{
			Metadata element = MetadataStore.GetMetadata(IView.GetType());

			if (element != null)
			{
				return element.Properties.
					Where(o => o.Value.IsStateProperty).
					Select(o => o.Value).ToList();
			}
			
			return new List<Property>();
		}

		/// <summary>
		/// Example: ListView's InteractionModeProperty set neither in XML nor in code resolves to
		/// its default 3.
		/// </summary>
		internal object GetValue(Property property)
		{
			if (CurrentValues.ContainsKey(property))
			{
				return CurrentValues[property];
			}
			else if (OriginalValues.ContainsKey(property))
			{
				return OriginalValues[property];
			}

			return property.DefaultValue;
		}

		/// <summary>
		/// Called from a view constructor. With no styleable attribute array it only clears
		/// IsInitializing, and every value then comes from defaults.
		/// </summary>
		internal void Initialize(APC.Context context, IAttributeSet attrs, int[] attributes = null, int defStyleAttr = 0, int defStyleRef = 0)
		{
			// Stores a real bool first, so IsInitializing can be read even when the method returns
			// early below.
			IsInitializing = false;

			if(attributes == null)
				return;

			AR.TypedArray array = context.ObtainStyledAttributes(attrs, attributes, defStyleAttr, defStyleRef);
			
			if (array != null)
			{
				Metadata element = MetadataStore.GetMetadata(IView.GetType());

				if (element == null)
					return;

				// While this is true, SetValue writes into OriginalValues and raises no
				// notification or binding update.
				IsInitializing = true;

				foreach (KeyValuePair<string, Property> pair in element.Properties)
				{
					Property property = pair.Value;
					// An exception for one property is caught and ignored, and the loop goes on to
					// the next property.
					try
					{
						if (property.PropertyType == PropertyTypes.String)
						{
							// Strings have no default argument, so a missing or empty attribute is
							// not stored and GetValue falls back to DefaultValue.
							string value = array.GetString(property.Reference);

							if (!string.IsNullOrEmpty(value))
								SetValue(property, value, true);
						}
						else if (property.PropertyType == PropertyTypes.Integer)
						{
							int value = array.GetInteger(property.Reference, (int)property.DefaultValue);
							SetValue(property, value, true);
						}
						else if (property.PropertyType == PropertyTypes.Boolean)
						{
							bool value = array.GetBoolean(property.Reference, (bool)property.DefaultValue);
							SetValue(property, value, true);
						}
						else if (property.PropertyType == PropertyTypes.Float)
						{
							float value = array.GetFloat(property.Reference, (float)property.DefaultValue);
							SetValue(property, value, true);
						}
						else if (property.PropertyType == PropertyTypes.Decimal)
						{
							// The attribute is read as a float and converted to decimal; if that
							// conversion throws, the default is stored only when it is
							// decimal.MaxValue or decimal.MinValue.
							float value = array.GetFloat(property.Reference, Convert.ToSingle(property.DefaultValue));

							try
							{
								SetValue(property, Convert.ToDecimal(value), true);
							}
							catch
							{
								if (property.DefaultValue != null)
								{
									if ((decimal)property.DefaultValue == decimal.MaxValue)
									{
										SetValue(property, decimal.MaxValue, true);
									}
									
									if ((decimal)property.DefaultValue == decimal.MinValue)
									{
										SetValue(property, decimal.MinValue, true);
									}
								}
							}
						}
						else if (property.PropertyType == PropertyTypes.Color)
						{
							AG.Color value = array.GetColor(property.Reference, (AG.Color)property.DefaultValue);
							SetValue(property, value, true);
						}
						else if (property.PropertyType == PropertyTypes.Reference)
						{
							int value = array.GetResourceId(property.Reference, (int)property.DefaultValue);
							SetValue(property, value, true);
						}
						else if (property.PropertyType == PropertyTypes.Dimension)
						{
							// Converts the dimension to a whole number of pixels for the current
							// display metrics.
							int value = array.GetDimensionPixelSize(property.Reference, (int)property.DefaultValue);
							SetValue(property, value, true);
						}
						else if (property.PropertyType == PropertyTypes.Fraction)
						{
							// Passing 1 for both base and pbase returns the fraction as written,
							// not scaled to a size.
							float value = array.GetFraction(property.Reference, 1, 1, (float)property.DefaultValue);
							SetValue(property, value, true);
						}
						else if (property.PropertyType == PropertyTypes.Enum)
						{
							int value = array.GetInt(property.Reference, (int)property.DefaultValue);
							SetValue(property, value, true);
						}
						else if (property.PropertyType == PropertyTypes.Flag)
						{
							int value = array.GetInt(property.Reference, (int)property.DefaultValue);
							SetValue(property, value, true);
						}
						else if (property.PropertyType == PropertyTypes.ComplexObject)
						{
							// supports nothing at the moment
						}
					}
					catch (Exception)
					{
					}
				}

				// Returns the TypedArray to the platform once every property has been read.
				array.Recycle();
			}

			IsInitializing = false;
		}

		/// <summary>
		/// During initialization always true. Afterwards false only when CurrentValues already
		/// holds the property and the != reference comparison finds the same object.
		/// </summary>
		internal bool IsPropertyChanged(Property property, object value)
		{
			if (!IsInitializing)
			{
				if (CurrentValues.ContainsKey(property))
				{
					return CurrentValues[property] != value;
				}
			}

			return true;
		}

		/// <summary>
		/// Entry point behind every IView.SetValue; updateBinding false stores and notifies without
		/// writing back to a two-way binding source.
		/// </summary>
		internal void SetValue(Property property, object value, bool updateBinding = true)
		{
			if (IsPropertyChanged(property, value))
			{
				Dictionary<Property, object> d;
				object oldValue = null;

				// During initialization values become the view's baseline in OriginalValues;
				// afterwards they go to CurrentValues, which GetValue checks first.
				if (IsInitializing)
				{
					d = OriginalValues;
				}
				else
				{
					d = CurrentValues;
					// Read before the dictionary is updated so OnPropertyChanged receives the
					// value as it was before this call.
					oldValue = IView.GetValue(property);
				}

				if (d.ContainsKey(property))
				{
					d[property] = value;
				}
				else
				{
					d.Add(property, value);
				}

				if (!IsInitializing)
				{
					IView.OnPropertyChanged(property, oldValue, value);
					// The base SetValueFromPropertyBinding does nothing; ViewGroupContext
					// overrides it to copy the value into a templated child element.
					if (IView is IViewGroup)
					{
						SetValueFromPropertyBinding(property, value);
					}

					if (property.BindableProperty != null && updateBinding)
					{
						UpdateBinding(property);
					}
				}
			}
		}

		/// <summary>
		/// Only Android View instances have a binding context; any other IView skips the update.
		/// </summary>
		internal void UpdateBinding(Property property)
		{
			global::Android.Views.View v = IView as global::Android.Views.View;

			if (v != null)
			{
				BindingContext bindingContext = v.GetBindingContext(property.BindableProperty);
				// Only a TwoWay binding sends the control's new value back to its source through
				// BindingAdapter.
				if (bindingContext != null && bindingContext.Binding.Mode == BindingMode.TwoWay)
				{
					UpdateSource(property.BindableProperty);
				}
			}
		}

		/// <summary>
		/// Hook for subclasses, called from SetValue after initialization when the view is an
		/// IViewGroup.
		/// </summary>
		internal virtual void SetValueFromPropertyBinding(Property property, object value)
		{
			
		}

		internal void UpdateSource(BindableProperty property)
		{
			BindingAdapter.UpdateSource(IView, property);
		}

		#endregion
	}
}
