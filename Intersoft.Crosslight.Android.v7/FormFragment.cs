using System;
using System.Linq;
using System.Windows.Input;
using Android.Graphics.Drawables;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Android.Infrastructure;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.ViewModels;

namespace Intersoft.Crosslight.Android.v7 {
    /// <summary>
    /// Reresents a fragment which is the container for forms.
    /// </summary>
    public class FormFragment<TViewModel> : Fragment<TViewModel>, IForm where TViewModel : class, IDetailViewModel {
        /// <summary>
        /// Constructor and implementation
        /// </summary>
        public FormFragment() {
        }

        /// <summary>
        /// Constructor and implementation
        /// </summary>
        /// <param name="viewModel"></param>
        public FormFragment(TViewModel viewModel)
            : base(viewModel) {
        }

        /// <summary>
        /// Constructor and implementation
        /// </summary>
        public FormFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer) {
        }

        /// <summary>
        /// Gets the content identifier.
        /// </summary>
        /// <value>The content identifier.</value>
        protected override int ContentLayoutId {
            get { return Resource.Layout.form; }
        }

        /// <summary>
        /// Gets or sets the current master frame layout.
        /// </summary>
        /// <value>
        /// The master frame layout.
        /// </value>
        internal FrameLayout FormLayout { get; set; }

		/// <summary>
		/// Gets or sets the index of the shared image at delegate <see cref="InitializeView"/> invocation
		/// </summary>
		public int SharedImageIndex { get; set; }

        /// <summary>
        /// Determines the title.
        /// </summary>
        /// <returns></returns>
        internal override string DetermineTitle() {
			// A form shown as a drawer's left or right pane returns no title, so it does not set
			// the toolbar title.
			IDrawerActivity drawerActivity = this.Activity as IDrawerActivity;
			if (drawerActivity != null && (drawerActivity.LeftFragment == this || drawerActivity.RightFragment == this))
				return null;

            // An explicit Title wins. Otherwise the view model title is tried, then the form title
            // with its "{FormState}" placeholder filled in.
            if (string.IsNullOrEmpty(this.Title)) {
                ViewModelBase vmBase = this.ViewModelObject as ViewModelBase;
                if (vmBase != null && !string.IsNullOrEmpty(vmBase.Title))
                    return vmBase.Title;
                
                if (Form != null && ! string.IsNullOrEmpty(Form.Title)) {
                    IEditorViewModel editorViewModel = this.ViewModelObject as IEditorViewModel;
                    if (editorViewModel != null) {
                        // A form title such as "{FormState} Item" becomes "New Item" for a new
                        // item and "Edit Item" otherwise. The placeholder is only filled for
                        // editor view models; for others the code falls through and returns the
                        // empty Title.
                        return editorViewModel.IsNewItem ? Form.Title.Replace("{FormState}", "New") : Form.Title.Replace("{FormState}", "Edit");
                    }
                }
            }

            return this.Title;
        }
		
		/// <summary>
		/// Initializes the content.
		/// </summary>
		protected override void Initialize() {
			base.Initialize ();
			// -1 means no shared image. InitializeView only takes part in the image hand-over when
			// this is zero or above.
			SharedImageIndex = - 1;
            this.Appearance.Padding = new ComponentModels.Thickness(0, 8, 0, 0);
		}

        /// <summary>
        /// Initializes the context.
        /// </summary>
        protected override void InitializeContext() {
            // The context must exist before GetViewContext is called on the next line. The cast
            // assumes the form fragment context derives from FragmentContext.
            this.ContextInstance = new Context<FormFragmentContext, FormContext>(this);
            FragmentContext fragmentContext = this.GetViewContext<FormFragmentContext>() as FragmentContext;
            // Swaps in the AppCompat support context so action bar calls go through the v7
            // SupportActionBar.
            fragmentContext.SupportContext = new FragmentSupportContextV7(fragmentContext);
        }

		/// <summary>
		/// Cancels the form.
		/// </summary>
		private void CancelForm(object parameter) {
			var currentForm = this.Form;
			if (currentForm != null) {
				// Form.CancelCommand is a property path resolved on the view model at call time. A
				// missing command or one that refuses to run does nothing.
				var cancelCommand = this.ViewModel.GetPropertyPathValue<ICommand>(this.Form.CancelCommand);

				if (cancelCommand != null && cancelCommand.CanExecute(parameter))
					cancelCommand.Execute(parameter);
			}
		}

		/// <summary>
		/// Initializes the form.
		/// </summary>
		protected virtual void InitializeFormLayout(FrameLayout formLayout) {
		}

		/// <summary>
		/// Initializes the view and related Ux elements.
		/// </summary>
		protected override void InitializeView() {
			base.InitializeView ();

			View formView = View;
			if (formView != null) {
				var frameLayout = View.FindViewById<FrameLayout> (FormContainerId);
				FormLayout = frameLayout;
				if (FormLayout != null) {
					ViewGroup viewGroup = this.GetCoreContext<FormContext> ().InitializeForm (typeof(TViewModel)) as ViewGroup;
					if (viewGroup != null) {
						// The shared image transition only runs on first display. After a rotation
						// the view is rebuilt without it.
						if (!((ViewContext)this.GetViewContext<FragmentContext>()).IsRotated && SharedImageIndex >= 0) {
							var imageViews = viewGroup.FindDescendantViews<ImageView>();
							// An index beyond the image views found in the form is ignored rather
							// than throwing.
							if (SharedImageIndex < imageViews.Count) {
								ImageView imageView = imageViews [SharedImageIndex];
								GenerateTransitionName (imageView, 0);
								UseSharedImage (imageView, imageView);
							}
						}
						// The shared image is set up before the form view is attached to the
						// layout.
						FormLayout.AddView (viewGroup);
					}
				}

				// Called even when no form container was found, so overrides must accept a null
				// layout.
				InitializeFormLayout (FormLayout);
			}
		}

		/// <summary>
		/// The form shows the item that its view model edits: when the view model replaces the item
		/// (loaded after the form was built), the editors are bound to the new one.
		/// </summary>
		protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
			base.OnViewModelPropertyChanged (e);

			if (e.PropertyName == "Item" && FormLayout != null)
				ServiceProvider.GetService<IViewService> ().RunOnUIThread (() => this.GetCoreContext<FormContext> ().FinalizeFormBinding ());
		}

		/// <summary>
		/// Determines whether changes should be saved when dismissing the current form.
		/// </summary>
		protected virtual bool AutoSaveChangesOnDismiss {
			get { return true; }
		}

		/// <summary>
		/// Called when the fragment's activity has been created and this fragment's view hierarchy instantiated. It can be used to do final initialization once these pieces are in place, such as retrieving views or restoring state. Derived classes should call this. 
		/// </summary>
		protected override void OnViewCreated() {
			base.OnViewCreated ();
            // Bindings are finalized only after the view hierarchy exists. The title is refreshed
            // afterwards because it may depend on bound view model values.
            this.GetCoreContext<FormContext>().FinalizeFormBinding();
            this.InvalidateToolbarTitle();
		}

        /// <summary>
        /// Guards against running the save or cancel path twice for one close.
        /// </summary>
        bool isClosing;
        private bool CloseForm() {
            // Returns false when a close is already in progress, the view model is not an editor,
            // or it is valid and unchanged. True means a save or cancel was issued.
            if (isClosing)
                return false;

            IEditorViewModel editorViewModel = this.ViewModel as IEditorViewModel;
            if (editorViewModel != null) {
                // Validation runs first so HasErrors reflects the current input.
                editorViewModel.Validate();
                if (!editorViewModel.HasErrors) {
                    if (editorViewModel.IsDirty) {
                        this.isClosing = true;
                        if (this.AutoSaveChangesOnDismiss)
                            this.SaveForm(null);
                        else
                            this.CancelForm(null);
                        return true;
                    }
                }
                else {
					// A form with errors is always cancelled, never saved, whatever
					// AutoSaveChangesOnDismiss says.
					isClosing = true;
					this.CancelForm(null);
					return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Called when the view previously created by <see cref="Fragment.OnCreateView" /> has been detached from the fragment. 
        /// </summary>
        /// <remarks>
        /// The next time the fragment needs to be displayed, a new view will be created. This is called after 
        /// <see cref="Fragment.OnStop" /> and before <see cref="Fragment.OnDestroy" />
        /// </remarks>
        public override void OnDestroyView() {
            // A rotation tears the view down only temporarily, so pending edits are neither saved
            // nor discarded.
            if (this.GetViewContext<FormFragmentContext>().IsRotating) {
                base.OnDestroyView();
                return;
            }

            // Leaving a form only resolves pending edits automatically when the form sits inside a
            // master-detail parent.
            if (this.ParentFragment is IMasterDetailFragment) {
                CloseForm();
            }

			base.OnDestroyView ();
        }

        /// <summary>
        /// Handles disposal and disposing of resources
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void Dispose(bool disposing) {
            FormDefinition currentForm = Form;
            if (currentForm != null) {
                if (currentForm.Sections != null) {
                    foreach (var section in currentForm.Sections) {
                        if (section.Properties != null) {
                            // Each property view is disposed and cleared so no native view
                            // outlives the fragment.
                            foreach (PropertyDefinition property in section.Properties) {
                                if (property.View != null)
                                    property.View.Dispose();
                                property.View = null;
                            }
                        }

                        if (section.View != null)
                            section.View.Dispose();
                        section.View = null;
                    }
                }

                if (currentForm.View != null) {
                    currentForm.View.Dispose();
                    currentForm.View = null;

                    // Form is only cleared when it has a view. A form with no view stays assigned
                    // after disposal.
                    Form = null;
                }
            }

			base.Dispose (disposing);
        }

		/// <summary>
		/// Gets or sets the active property.
		/// </summary>
		/// <value>The active property.</value>
		public PropertyDefinition ActiveProperty { get; set; }

		/// <summary>
		/// Gets or sets the form.
		/// </summary>
		/// <value>The form.</value>
		public FormDefinition Form { get; set; }
		
		/// <summary>
		/// Cancels the form.
		/// </summary>
		void IForm.CancelForm(object parameter) {
            this.CancelForm(parameter);
		}
		
		/// <summary>
		/// Saves the form.
		/// </summary>
		void IForm.SaveForm(object parameter) {
            this.SaveForm(parameter);
		}

		/// <summary>
		/// Saves the form.
		/// </summary>
		private void SaveForm(object parameter) {
			var currentForm = this.Form;
			if (currentForm != null) {
				var saveCommand = this.ViewModel.GetPropertyPathValue<ICommand> (this.Form.SaveCommand);

				// When saving is not possible the edits are cancelled instead, so dismissing never
				// leaves the form half-resolved.
				if (saveCommand != null && saveCommand.CanExecute(parameter))
					saveCommand.Execute(parameter);
				else
					this.CancelForm (parameter);
			}
		}
		/// <summary>
		/// Closes the form.
		/// </summary>
		bool IForm.CloseForm () {
			return this.CloseForm();
		}

		/// <summary>
		/// Gets or sets a value which determines whether the Separator is drawn or not.
		/// </summary>
		/// <value>The show separator.</value>
		public bool ShowSeparator {
			get;
			set;
		}

		/// <summary>
		/// Gets the separator layout identifier. Derived classes must override this value when <see cref="ShowSeparator"/> is true.
		/// </summary>
		/// <value>The separator layout identifier.</value>
		public virtual int SeparatorLayoutId {
			get { return 0; }
		}

		/// <summary>
		/// Gets the form container identifier on <see cref="ContentLayoutId"/>. Derived classses may opt to override this value should another layout be used as the content layout.
		/// </summary>
		/// <value>The content container identifier.</value>
		protected virtual int FormContainerId {
			get { return Resource.Id.FormPlaceholder; }
		}
    }
}
