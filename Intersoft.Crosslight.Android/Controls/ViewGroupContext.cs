using System;
using Intersoft.Crosslight.Data;
using System.Collections.Generic;
using System.Linq;
using Android.Util;
using System.Reflection;

namespace Intersoft.Crosslight.Android.Controls
{
	/// <summary>
	/// Two-way link between a templated view group and its child elements: the group's child views
	/// are non-public instance properties marked with TemplatedControlAttribute, and
	/// TemplateBinding entries in the metadata pair a group property with a child property.
	/// ApplyBinding copies group values into the children, records them in Elements and subscribes
	/// to their PropertyChanged events; OnElementPropertyChanged copies child changes back to the
	/// group, and the SetValueFromPropertyBinding override sends group changes down.
	/// DisposeElementPropertyChanged removes the subscriptions.
	/// </summary>
	internal class ViewGroupContext : ControlContext
	{
		internal ViewGroupContext(IView view)
			: base(view)
		{
		}

		/// <summary>
		/// Children keyed by element name, created lazily in the property bag; ApplyBinding adds
		/// each child only once.
		/// </summary>
		internal Dictionary<string, IView> Elements
		{
			get
			{
				Dictionary<string, IView> elements = ManagedPropertyBag.GetValue(IViewGroup, "ElementsDictionary") as Dictionary<string, IView>;

				if (elements == null)
				{
					elements = new Dictionary<string, IView>();
					ManagedPropertyBag.SetValue(IViewGroup, "ElementsDictionary", elements);
				}

				return elements;
			}
		}

		internal IViewGroup IViewGroup
		{
			get { return IView as IViewGroup; }
		}

		/// <summary>
		/// For every TemplateBinding, the child is found by matching ElementName to a marked
		/// property name; children that are null or whose type has no metadata are skipped.
		/// </summary>
		internal void ApplyBinding()
		{
			List<PropertyInfo> pinfos = IViewGroup.GetType().
				GetProperties(BindingFlags.NonPublic | BindingFlags.Instance).
				Where(o => o.GetAttribute<TemplatedControlAttribute>() != null).ToList();

			Metadata element = MetadataStore.GetMetadata(IViewGroup.GetType());

			foreach (KeyValuePair<string, TemplateBinding> pair in element.ElementPropertyBindingDictionary)
			{
				TemplateBinding tb = pair.Value;
				string elementName = tb.ElementName;

				PropertyInfo pinfo = pinfos.FirstOrDefault(o => o.Name == elementName);

				if (pinfo != null)
				{
					IView e = pinfo.GetValue(IViewGroup) as IView;

					if (e != null)
					{
						Type type = pinfo.PropertyType;

						Metadata elementProperties = MetadataStore.GetMetadata(type);

						if (elementProperties != null)
						{
							object newValue = IViewGroup.GetValue(tb.SourceProperty);

							e.SetValue(tb.ElementProperty, newValue);
							if (!Elements.ContainsKey(elementName))
								Elements.Add(elementName, e);
						}
					}
				}
			}

			// Subscribes every recorded child, so later child changes reach
			// OnElementPropertyChanged.
			foreach (KeyValuePair<string, IView> pair in Elements)
			{
				IView e = pair.Value;
				e.PropertyChanged += OnElementPropertyChanged;
			}
		}

		internal void DisposeElementPropertyChanged()
		{
			foreach (KeyValuePair<string, IView> pair in Elements)
			{
				IView e = pair.Value;
				e.PropertyChanged -= OnElementPropertyChanged;
			}
		}

		internal override void DisposePropertyBag()
		{
			const int itemId = 0;
			ManagedPropertyBag.ClearValue(itemId, "ElementsDictionary");
		}

		/// <summary>
		/// The event's property name selects the TemplateBinding, and the child's bound value is
		/// written to the group's source property.
		/// </summary>
		internal void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			IView view = sender as IView;
			Metadata element = MetadataStore.GetMetadata(IViewGroup.GetType());

			if (element.ElementPropertyBindingDictionary.ContainsKey(e.PropertyName))
			{
				TemplateBinding item = element.ElementPropertyBindingDictionary[e.PropertyName];

				IViewGroup.SetValue(item.SourceProperty, view.GetValue(item.ElementProperty));
			}
		}

		/// <summary>
		/// Only properties listed in SourcePropertyBindingDictionary are forwarded; others stay on
		/// the group.
		/// </summary>
		internal override void SetValueFromPropertyBinding(Property property, object value)
		{
			Metadata d = MetadataStore.GetMetadata(IView.GetType());

			if (d.SourcePropertyBindingDictionary.ContainsKey(property))
			{
				SetValueFromPropertyBinding(d.SourcePropertyBindingDictionary[property], value);
			}
		}

		/// <summary>
		/// Finds the child through the same reflection lookup as ApplyBinding each call; a null
		/// binding or a missing child does nothing.
		/// </summary>
		internal void SetValueFromPropertyBinding(TemplateBinding templateBinding, object newValue)
		{
			TemplateBinding tb = templateBinding;

			if (tb != null)
			{
				List<PropertyInfo> pinfos = IViewGroup.GetType().
					GetProperties(BindingFlags.NonPublic | BindingFlags.Instance).
					Where(o => o.GetAttribute<TemplatedControlAttribute>() != null).ToList();

				PropertyInfo pinfo = pinfos.FirstOrDefault(o => o.Name == tb.ElementName);

				if (pinfo != null)
				{
					IView e = pinfo.GetValue(IViewGroup) as IView;

					if (e != null)
					{
						e.SetValue(tb.ElementProperty, newValue);
					}
				}
			}
		}
	}
}
