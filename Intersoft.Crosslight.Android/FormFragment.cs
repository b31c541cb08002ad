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
    /// Represents a fragment view of a form using a Model-View-ViewModel architectural pattern.
    /// </summary>
    /// <typeparam name="TViewModel">The forms's view model type. The type must inherit form <see cref="IDetailViewModel"/>.</typeparam>
    public class FormFragment<TViewModel> : Fragment<TViewModel>, IForm where TViewModel : class, IDetailViewModel
    {
        PropertyDefinition activeProperty;

        /// <summary>
        /// Gets or sets the active property of the form.
        /// </summary>
        /// <value>The active property.</value>
        public PropertyDefinition ActiveProperty
        {
            get { return activeProperty; }

            set
            {
                // A null value is ignored, so the active property cannot be cleared here;
                // assigning the current value again changes nothing.
                if (value != null && activeProperty != value)
                    activeProperty = value;
            }
        }

        Dictionary<PropertyDefinition, VisibilityBindingAttribute> visibilityConditions;

        /// <summary>
        /// Created lazily on first use, so forms without visibility bindings never allocate it.
        /// </summary>
        Dictionary<PropertyDefinition, VisibilityBindingAttribute> VisibleProperties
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

        /// <summary>
        /// Gets the equivalent of the given layout id in an external XML resource file. This identifier will be used to inflate the view content and set its content view.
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

        #region Constructors

        /// <summary>
        /// Initializes an empty instance of <see cref="FormFragment&lt;TViewModel&gt;"/> class.
        /// </summary>
        protected FormFragment()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormFragment&lt;TViewModel&gt;"/> class with the specified layout id.
        /// </summary>
        /// <param name="contentLayoutId">The layout identifier of the associated fragment's view.</param>
        protected FormFragment(int contentLayoutId)
            : base(contentLayoutId)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormFragment&lt;TViewModel&gt;"/> class with the specified pointer handle.
        /// </summary>
        /// <param name="intPtr">A <see cref="System.IntPtr" /> representing the pointer handle of the platform instance of
        ///     the associated Android class wrapper.</param>
        /// <param name="handleOwnership">A <see cref="global::Android.Runtime.JniHandleOwnership" /> indicating the ownership of the handle.</param>
        protected FormFragment(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Called when the fragment is ready to start interacting with the user.
        /// </summary>
        /// <param name="savedInstanceState">Saved instance state passed from the (re)create flow.</param>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Initializes the fragment's view or H/W views.
        /// Override this method to implement all needed initialization behaviors,
        /// eg: setting up/creating the AV controls, view layout etc.
        /// </summary>
        protected override void InitializeView()
        {
            base.InitializeView();

            // The form definition must exist before building, because building sets the property
            // views that OnViewCreated binds.
            InitializeForm();

            if (this.Form != null)
            {
                var formViewUi = this.GetService<IFormBuilderService>().Build(this, this.Form) as global::Android.Views.View;

                if (formViewUi != null)
                {
                    // The search is done in this fragment's own view rather than the activity, so
                    // this assumes the content view is already inflated. The form appears only if
                    // a FrameLayout with FormContainerId is found.
                    var frameParent = this.View.FindViewById<global::Android.Widget.FrameLayout>(FormContainerId);
                    if (frameParent != null)
                    {
                        frameParent.AddView(formViewUi);
                    }
                }
            }
        }

        /// <summary>
        /// Notifies that the underlying view of this fragment is ready to go.
        /// Override this method to implement customized behaviors this fragment
        /// needs when its view is ready.
        /// /// <remarks>
        /// This will be invoked after necessary initializations have been made.
        /// Besides initialization of view-related components, this is suitable for performing
        /// component-specific initialization code that is ok to invoked from the UI main thread, eg: updating UI elements.
        /// </remarks>
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // Nothing is bound when no metadata was found during view initialization.
            if (this.Form == null)
                return;

            foreach (var section in this.Form.Sections)
            {
                IComponentView radioGroup = null;
                foreach (var property in section.Properties)
                {
                    bool skipOwnBindings = false;

                    // In a run of consecutive radio-button properties only the first binds; any
                    // non-radio property starts a new group.
                    if (property.EditorType == EditorType.RadioButton)
                    {
                        if (radioGroup == null)
                            radioGroup = property.View;
                        else
                            skipOwnBindings = true;
                    }
                    else
                        radioGroup = null;

                    // Later radio buttons in a group rely on the first button's view to hold the
                    // group's bindings.
                    if (!skipOwnBindings)
                    {
                        var bindable = property.View as FormComponentBase;
                        if (bindable != null)
                        {
                            bindable.PrepareBinding();
                            bindable.ApplyBinding();
                        }
                    }
                }

                // Sections bind after all their properties so section bindings act on bound
                // components.
                var sectionView = section.View as SectionContainerView;

                if (sectionView != null)
                {
                    sectionView.PrepareBinding();
                    sectionView.ApplyBinding();
                }
            }
        }

        /// <summary>
        /// Disposes the unmanaged resources of this fragment instance.
        /// </summary>
        public override void DisposeFragment()
        {
            // Unlike FormActivity, the visibility dictionary is not cleared here; only the views
            // and the form are released.
            base.DisposeFragment();

            if (this.Form != null)
            {
                foreach (PropertyDefinition item in this.Form.GetProperties())
                {
                    // The cast throws if a property view is not IDisposable; the view reference is
                    // cleared either way.
                    if (item.View != null)
                        ((System.IDisposable)item.View).Dispose();
                    item.View = null;
                }

                if (this.Form.View != null)
                {
                    (this.Form.View as System.IDisposable).Dispose();
                }

                this.Form = null;
            }
        }

        void InitializeForm()
        {
            // An externally assigned form is kept; metadata lookup and visibility scanning only
            // happen when this method creates the form.
            if (this.Form == null)
            {
                // The generic type is tried first; the runtime view model instance is the fallback
                // for a metadata type found only on a derived type.
                Type metadata = FormDefinition.GetMetadataType(typeof(TViewModel));

                if (metadata == null)
                    metadata = FormDefinition.GetMetadataType(this.ViewModel);

                if (metadata != null)
                    this.Form = FormDefinition.CreateFrom(metadata);

                var form = this.Form;
                if (form != null)
                {
                    foreach (PropertyDefinition property in form.GetProperties())
                    {
                        if (property.Attributes != null)
                        {
                            var visibilityAttributes = property.Attributes.FirstOrDefault<System.Attribute>(o => o is VisibilityBindingAttribute)
                                as VisibilityBindingAttribute;

                            if (visibilityAttributes != null)
                                VisibleProperties.Add(property, visibilityAttributes);
                        }
                    }
                }
            }

            if (this.Form != null)
            {
                // The buttons bind whenever a form exists, including one assigned from outside.
                AddBinding("CancelButton", BindableProperties.CommandProperty, this.Form.CancelCommand);
                AddBinding("SaveButton", BindableProperties.CommandProperty, this.Form.SaveCommand);
            }
        }

        #endregion

        #region IForm implementation

        void IForm.SaveForm(object parameter)
        {
        }

        void IForm.CancelForm(object parameter)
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
        /// Gets the equivalent of the given layout id in an external XML resource file. This identifier will be used to inflate the layout and set it as the content view of this fragment instance.
        /// </summary>
        /// <value>The separator layout resource identifier.</value>
        public int SeparatorLayoutId
        {
            // Zero means no separator layout resource.
            get { return 0; }
        }

        #endregion
    }
}
