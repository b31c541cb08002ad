/*
 * Turns a detail view model into an Android form view and wires its bindings. InitializeForm
 * creates the FormDefinition once, from metadata for the view model type or else from the live
 * view model, and stores it on the IForm context. It then records property visibility bindings,
 * sets each section's visibility from view model or item values, binds the cancel and save
 * commands and hands the form to the form builder service. FinalizeFormBinding later prepares and
 * applies bindings on the component views held by the form's properties and sections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Widget;
using Intersoft.Crosslight.Android.Views;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.Utilities;
using Intersoft.Crosslight.Android.v7;
using System.Reflection;

namespace Intersoft.Crosslight.Android.Infrastructure
{
    /// <summary>
    /// Represents the model for a form and encapsulates all the business logic necessary to manage view model bindings.
    /// </summary>
    internal class FormContext : CoreContext
    {
        /// <summary>
        /// Keyed by property and filled in InitializeForm only when the form is first created;
        /// Dictionary.Add throws if the same property is added twice.
        /// </summary>
        private Dictionary<PropertyDefinition, VisibilityBindingAttribute> visibleProperties;
        private Dictionary<PropertyDefinition, VisibilityBindingAttribute> VisibleProperties
        {
            get
            {
                // Created lazily on first access, so the getter never returns null.
                if (visibleProperties == null)
                    visibleProperties = new Dictionary<PropertyDefinition, VisibilityBindingAttribute>();

                return visibleProperties;
            }
        }

        /// <summary>
        /// Gets the view model for the detail form.
        /// </summary>
        internal IDetailViewModel DetailViewModel
        {
            get
            {
                // Null when the context holds no view model or its view model is not a detail view
                // model.
                if (ISupportViewModel != null)
                    return ISupportViewModel.ViewModel as IDetailViewModel;
                return null;
            }
        }

        /// <summary>
        /// Gets the <see cref="FormDefinition"/>; otherwise null.
        /// </summary>
        internal FormDefinition Form
        {
            get
            {
                if (IForm != null)
                    return IForm.Form;
                return null;
            }
        }

        /// <summary>
        /// Gets the <see cref="IForm"/>; otherwise null.
        /// </summary>
        internal IForm IForm
        {
            get { return Context as IForm; }
        }

        /// <summary>
        /// Gets the <see cref="ISupportViewModel"/> that's holding the <see cref="IViewModel"/> for this context.
        /// </summary>
        internal ISupportViewModel ISupportViewModel
        {
            get { return this.Context; }
        }

        #region Methods

        /// <summary>
        /// Clears bindings for all detail widgets and then applies the new bindings.
        /// </summary>
        internal virtual void FinalizeFormBinding()
        {
            if (Form != null)
            {
                foreach (var section in Form.Sections)
                {
                    // Holds the first radio button view of the current run, and is reset for each
                    // section and by any non-radio property. For the properties Radio A, Radio B,
                    // Text C, Radio D, only B is skipped.
                    var radioGroupView = default(IComponentView);

                    foreach (var property in section.Properties)
                    {
                        var isRadioButtonIsolated = false;

                        if (property.EditorType == EditorType.RadioButton)
                        {
                            // If the first radio button has a null View, this stays null, so the
                            // next radio button is also treated as the first.
                            if (radioGroupView == null)
                                radioGroupView = property.View;
                            else
                                isRadioButtonIsolated = true;
                        }
                        else
                            radioGroupView = null;

                        if (!isRadioButtonIsolated)
                        {
                            var control = property.View as FormComponentBase;

                            if (control != null)
                            {
                                control.PrepareBinding();
                                control.ApplyBinding();
                            }
                        }
                    }

                    // Sections are bound only after all of their properties.
                    var sectionContainer = section.View as SectionContainerView;

                    if (sectionContainer != null)
                    {
                        sectionContainer.PrepareBinding();
                        sectionContainer.ApplyBinding();
                    }
                }
            }
        }

		private Type GetFormMetadataType(Type viewModelType)
		{
			var type = FormDefinition.GetMetadataType(viewModelType);

			// Runs at most once, like an if: when the type lookup finds no metadata, it falls back
			// to the current view model instance.
			while (type == default(Type))
			{
				type = FormDefinition.GetMetadataType(DetailViewModel as IViewModel);
				break;
			}

			return type;
		}

		/// <summary>
		/// Initializes the form bindings.
		/// </summary>
		/// <param name="viewModelType">Type of the view model.</param>
		/// <returns>The view built for the form; otherwise null.</returns>
		internal global::Android.Views.View InitializeForm(Type viewModelType)
		{
			if (DetailViewModel != null)
			{
				// The form is built from metadata only once, and later calls reuse it, so
				// visibility entries and section visibility are not recomputed.
				if (Form == null)
				{
					var metadataType = GetFormMetadataType(viewModelType);

					if (metadataType != null)
						IForm.Form = FormDefinition.CreateFrom(metadataType);

					if (Form != null)
					{
						var properties = Form.GetProperties();
						foreach (var property in properties)
						{
							if (property.Attributes != null)
							{
								// Only the first visibility attribute of each property is kept.
								var visibilityBinding = property.Attributes.FirstOrDefault(o => o is VisibilityBindingAttribute) as VisibilityBindingAttribute;
								if (visibilityBinding != null)
								{
									VisibleProperties.Add(property, visibilityBinding);
								}
							}
						}
						foreach (var section in Form.Sections)
						{
							if (section.Attributes != null)
							{
								var visibilityBinding = section.Attributes.FirstOrDefault(o => o is VisibilityBindingAttribute) as VisibilityBindingAttribute;
								if (visibilityBinding != null)
								{
									// Stays true when the binding targets the item but Item is
									// null, so the section remains visible.
									bool visible = true;
									var path = visibilityBinding.ToBindingDescription();
									if (visibilityBinding.SourceType == BindingSourceType.Item)
									{
										if (DetailViewModel.Item != null)
											visible = DetailViewModel.Item.GetPropertyPathValue<bool>(path);
									}
									else
										visible = DetailViewModel.GetPropertyPathValue<bool>(path);

									section.IsVisible = visible;
								}
							}
						}

					}
				}

				// Checked again because missing metadata leaves Form null, in which case null is
				// returned.
				if(Form != null)
				{
					AddBinding("CancelButton", BindableProperties.CommandProperty, Form.CancelCommand);
					AddBinding("SaveButton", BindableProperties.CommandProperty, Form.SaveCommand);

					// The as cast yields null when the built object is not an Android View.
					return (GetService<IFormBuilderService>().Build(Context, Form) as global::Android.Views.View);
				}
			}

			return null;
		}
		#endregion
	}
}
