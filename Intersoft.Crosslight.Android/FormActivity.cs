using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using Intersoft.Crosslight.Android.Views;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Represents an Activity view of a form using a Model-View-ViewModel architectural pattern.
    /// </summary>
    /// <typeparam name="TViewModel">The forms's view model type. The type must inherit form <see cref="IDetailViewModel"/>.</typeparam>
    public abstract class FormActivity<TViewModel> : FormActivityBase<TViewModel>, IForm
        where TViewModel : class, IDetailViewModel
    {
        /// <summary>
        /// Gets the equivalent of the given layout id in an external XML resource file. This identifier will be used to inflate the layout and set it as the content view of this activity instance.
        /// </summary>
        /// <value>The form layout resource identifier.</value>
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.form; }
        }

        /// <summary>
        /// Gets the target resource identifier of the framelayout control or any other appropriate control which will serve as the direct parent for the inflated form layout. The form layout will be accessed using FindViewById().
        /// </summary>
        /// <value>The layout parent resource identifier.</value>
        protected virtual int FormContainerId
        {
            get { return Resource.Id.FormPlaceholder; }
        }

        private PropertyDefinition _activeProperty;

        /// <summary>
        /// Gets or sets the active property of the form.
        /// </summary>
        /// <value>The active property.</value>
        public virtual PropertyDefinition ActiveProperty
        {
            get { return _activeProperty; }
            set
            {
                // A null value is ignored, so once set the active property cannot be cleared
                // through this setter; assigning the current value again leaves the field
                // unchanged.
                if (value != null && _activeProperty != value)
                    _activeProperty = value;
            }
        }

        Dictionary<PropertyDefinition, VisibilityBindingAttribute> visibilityConditions;

        /// <summary>
        /// Created on first access so a form without visibility bindings never allocates the
        /// dictionary; Dispose sets the field back to null and the next access creates a fresh one.
        /// </summary>
        private Dictionary<PropertyDefinition, VisibilityBindingAttribute> VisibleProperties
        {
            get
            {
                if (visibilityConditions == null)
                    visibilityConditions = new Dictionary<PropertyDefinition, VisibilityBindingAttribute>();

                return visibilityConditions;
            }
        }

        FormDefinition form;

        /// <summary>
        /// Gets or sets the metadata definition of the form for this activity. <seealso cref="Intersoft.Crosslight.Forms.FormDefinition"/>
        /// </summary>
        /// <value>The form metadata definition.</value>
        public virtual FormDefinition Form
        {
            get { return form; }

            set
            {
                form = value;
            }
        }

        #region Constructors

        /// <summary>
        /// Initializes an empty instance of <see cref="FormActivity&lt;TViewModel&gt;"/> class.
        /// </summary>
        protected FormActivity()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormActivity&lt;TViewModel&gt;"/> class with the specified pointer handle.
        /// </summary>
        /// <param name="intPtr">A <see cref="System.IntPtr" /> representing the pointer handle of the platform instance of
        ///     the associated Android class wrapper.</param>
        /// <param name="jniHandleOwnership">A <see cref="global::Android.Runtime.JniHandleOwnership" /> indicating the ownership of the handle.</param>
        protected FormActivity(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership jniHandleOwnership)
            : base(intPtr, jniHandleOwnership)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Releases the unmanaged resources used by the System.Object and optionally releases the managed resources
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The base class is disposed before the form views, so base cleanup runs while the
            // property views still exist.
            base.Dispose(disposing);
            if (disposing)
            {
                if (this.Form != null)
                {
                    if (this.Form.Sections != null)
                    {
                        // Each property view is disposed and then detached by setting it to null,
                        // so a later pass over the same form does not dispose a view twice.
                        foreach (PropertyDefinition item in this.Form.GetProperties())
                        {
                            // The cast to IDisposable throws if a property view does not implement
                            // it; only null views are skipped.
                            if (item.View != null)
                                ((System.IDisposable)item.View).Dispose();
                            item.View = null;
                        }
                    }

                    if (this.Form.View != null)
                    {
                        (this.Form.View as System.IDisposable).Dispose();
                    }

                    // Clearing the form means a later InitializeForm would build a new definition
                    // from the metadata instead of reusing this one.
                    this.Form = null;
                }

                if (this.visibilityConditions != null)
                {
                    visibilityConditions.Clear();
                    visibilityConditions = null;
                }
            }
        }

        private void InitializeForm()
        {
            // A form assigned before InitializeView is kept as is, so metadata lookup and
            // visibility scanning only run for a form this method creates itself.
            if (this.Form == null)
            {
                // Lookup by the generic type comes first; the runtime view model instance is the
                // fallback, so a metadata type registered on a derived view model is still found.
                Type metadata = FormDefinition.GetMetadataType(typeof(TViewModel));

                if (metadata == null)
                    metadata = FormDefinition.GetMetadataType(this.ViewModel);

                // When neither lookup finds metadata, Form stays null and the view shows no form
                // and binds no buttons.
                if (metadata != null)
                    this.Form = FormDefinition.CreateFrom(metadata);

                FormDefinition form = this.Form;
                if (form != null)
                {
                    foreach (PropertyDefinition property in form.GetProperties())
                    {
                        if (property.Attributes != null)
                        {
                            // Only the first VisibilityBindingAttribute on a property is recorded;
                            // any others are ignored.
                            var visibilityAttributes = property.Attributes.FirstOrDefault<System.Attribute>(o => o is VisibilityBindingAttribute)
                                as VisibilityBindingAttribute;

                            if (visibilityAttributes != null)
                                VisibleProperties.Add(property, visibilityAttributes);
                        }
                    }
                }
            }

            // This check runs whether or not the form was just created, so an externally assigned
            // form also gets its Cancel and Save buttons bound.
            if (this.Form != null)
            {
                FormDefinition currentForm = this.Form;

                AddBinding("CancelButton", BindableProperties.CommandProperty, currentForm.CancelCommand);
                AddBinding("SaveButton", BindableProperties.CommandProperty, currentForm.SaveCommand);
            }
        }

        /// <summary>
        /// Initializes the activity's H/W view.
        /// Override this method to implement all needed initialization behaviors,
        /// eg: setting up/creating the A/V controls, view layout etc.
        /// </summary>
        protected override void InitializeView()
        {
            base.InitializeView();

            // The form must exist before building; the builder sets the property and section views
            // that OnCreate binds afterwards.
            InitializeForm();

            if (this.Form != null)
            {
                var formViewUi = this.GetService<IFormBuilderService>().Build(this, this.Form) as global::Android.Views.View;

                if (formViewUi != null)
                {
                    // The form view is attached only if the container is a FrameLayout with
                    // FormContainerId; otherwise it is built but never shown.
                    global::Android.Widget.FrameLayout frameParent = FindViewById<global::Android.Widget.FrameLayout>(FormContainerId);

                    if (frameParent != null)
                    {
                        frameParent.AddView(formViewUi);
                    }
                }
            }
        }

        /// <summary>
        /// Called when a back button action is required on this activity, the hardware back button is pressed or <see cref="global::Android.App.Activity.OnBackPressed()"/> is called.
        /// </summary>
        public override void OnBackPressed()
        {
            // Back runs the view model's cancel command before the default back handling, so
            // cancel logic runs even when the user leaves with the hardware button.
            if (Form != null && Form.CancelCommand != null)
            {
                // CancelCommand is a property path resolved against the view model, not a command
                // object.
                var command = ViewModel.GetPropertyPathValue<System.Windows.Input.ICommand>(Form.CancelCommand);
                if (command != null && command.CanExecute(null))
                    command.Execute(null);
            }

            base.OnBackPressed();
        }

        /// <summary>
        /// Override this method to convert a menu item selection event to an actual command on the current view model instance.
        /// </summary>
        /// <param name="item">Item.</param>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Clearing focus first makes an editor that still has focus commit its pending value
            // before the menu command runs.
            if (this.CurrentFocus != null)
                this.CurrentFocus.ClearFocus();

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Override this method to customize/extend the activity's creation behaviors.
        /// </summary>
        /// <remarks>
        /// This will be invoked after necessary initializations have been made, suitable for invoking
        /// component initialization code that is ok to invoked from the UI main thread, eg: updating UI elements.
        /// </remarks>
        /// <param name="savedInstanceState">Saved instance state passed from the (re)create flow.</param>
        protected override void OnCreate (Bundle savedInstanceState)
        {
            base.OnCreate (savedInstanceState);

            // When no metadata was found during view initialization, Form is null and there is
            // nothing to bind.
            if (this.Form == null)
                return;

            foreach (var section in this.Form.Sections)
            {
                IComponentView radioGroup = null;
                foreach (var property in section.Properties)
                {
                    bool skipOwnBindings = false;

                    // Consecutive radio-button properties form one group. Only the first one binds
                    // itself, and any non-radio property ends the group.
                    if (property.EditorType == EditorType.RadioButton)
                    {
                        if (radioGroup == null)
                            radioGroup = property.View;
                        else
                            skipOwnBindings = true;
                    }
                    else
                        radioGroup = null;

                    if (!skipOwnBindings)
                    {
                        var bindable = property.View as FormComponentBase;
                        if (bindable != null)
                        {
                            bindable.PrepareBinding();
                            // PrepareBinding must run before ApplyBinding for each component.
                            bindable.ApplyBinding();
                        }
                    }
                }

                // Section containers bind after their properties, so section-level bindings see
                // components that are already bound.
                var sectionView = section.View as SectionContainerView;

                if (sectionView != null)
                {
                    sectionView.PrepareBinding();
                    sectionView.ApplyBinding();
                }
            }
        }
        #endregion

        #region IForm implementation

        void IForm.CancelForm(object parameter)
        {
        }

        void IForm.SaveForm(object parameter)
        {
        }

        bool IForm.CloseForm()
        {
            return false;
        }

        bool showSeparator;

        bool IForm.ShowSeparator
        {
            get { return showSeparator; }

            set { showSeparator = value; }
        }

        /// <summary>
        /// Gets the equivalent of the given layout id in an external XML resource file. This identifier will be used to inflate the layout and set it as the content view of this activity instance.
        /// </summary>
        /// <value>The separator layout resource identifier.</value>
        public int SeparatorLayoutId
        {
            // Zero means no separator layout resource is supplied.
            get { return 0; }
        }

        #endregion
    }
}
