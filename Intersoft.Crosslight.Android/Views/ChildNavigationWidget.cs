using System;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.Views
{
	/// <summary>
	/// Provides a widget which allows navigating to a selector view and popping the selected result back.
	/// </summary>
	public class ChildNavigationWidget : FormComponentBase
	{
		/// <summary>
		/// Gets the text view of the widget.
		/// </summary>
		public TextView RightText { get; internal set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="ChildNavigationWidget" /> class.
		/// </summary>
		/// <param name="context">The context.</param>
		public ChildNavigationWidget (Context context) : base (context)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ChildNavigationWidget"/> class.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="attrs">The view attributes.</param>
		public ChildNavigationWidget (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ChildNavigationWidget"/> class.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="attrs">The view attributes.</param>
		/// <param name="defStyle">The default style.</param>
		public ChildNavigationWidget (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ChildNavigationWidget"/> class.
		/// </summary>
		/// <param name="javaReference">The handle to the reference on the Java side.</param>
		/// <param name="transfer">The ownership of the handle.</param>
		public ChildNavigationWidget (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ChildNavigationWidget"/> class.
		/// 
		/// When a widget is created using this constructor, the appropriate binding operations must be 
		/// subsequently applied to the component with their respective method variations.
		/// </summary>
		/// <param name="context">The widget context.</param>
		/// <param name="property">The target property to which this view is associated.</param>
		/// <param name="widgetSettings">The operation parameters for obtaining the widget properties.</param>
		public ChildNavigationWidget (Context context, PropertyDefinition property, WidgetSettings widgetSettings = null) 
			: base (context, property, widgetSettings)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ChildNavigationWidget"/> class.
		/// 
		/// When a widget is created using this constructor, the appropriate binding operations must be 
		/// subsequently applied to the component with their respective method variations.
		/// </summary>
		/// <param name="fragment">The fragment that will host the widget.</param>
		/// <param name="property">The target property to which this view is associated.</param>
		/// <param name="widgetSettings">The operation parameters for obtaining the widget properties.</param>
		public ChildNavigationWidget (global::Android.Support.V4.App.Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
			: base (fragment, property, widgetSettings)
		{
		}

		#region ApplyBinding Method

		/// <summary>
		/// Applies the binding based on the defined parameters for this widget.
		/// </summary>
		public override void ApplyBinding ()
		{
			// Takes the row layout from the inflated editor, attaches the tap handler and binds
			// the value text.
			View editor = Editor;
			
			if (editor != null) {
				var childNavigationLayout = editor.FindName<LinearLayout> ("ChildNavigationLayout");

				if (childNavigationLayout != null) {
					TextView childNavigationText = childNavigationLayout.FindViewById<TextView> (Resource.Id.ChildNavigationText);

					if (childNavigationText != null) {
						// configure display
						if (DisplayAttribute != null) {
							// The caption is localized through the view model when it supports
							// localization; an empty result leaves the layout's text as it is.
							string captionString = AndroidUtility.GetResourceString (ViewModel as ISupportLocalization, DisplayAttribute.Caption, DisplayAttribute.CaptionKey);

							// Set the text
							if (!String.IsNullOrEmpty (captionString))
								childNavigationText.Text = captionString;

							// Set the image if it's available
							ImageView childNavigationImage = childNavigationLayout.FindViewById<ImageView> (Resource.Id.ChildNavigationImage);
							if (childNavigationImage != null) {
								// With no image in the metadata the icon is hidden; an image name
								// that resolves to no drawable id leaves the icon as the layout
								// has it.
								if (DisplayAttribute.Image != null) {
									// Load the drawable image
									int drawableId = AndroidUtility.GetResourceIdFromResourceString (Context, DisplayAttribute.Image, "drawable");

									if (drawableId > 0) {
										childNavigationImage.SetImageDrawable (Resources.GetDrawable (drawableId), true);
									}
								}
								else {
									childNavigationImage.Visibility = ViewStates.Gone;
								}
							}
						}

						// configure click
						if (NavigateActionAttribute != null || CommandBindingAttribute != null) {
							// The handler goes on Editor, not the layout, and only when there is
							// something to do on tap; a form that binds again (its item replaced) keeps one handler.
							Editor.Click -= OnClick;
							Editor.Click += OnClick;
						}
					}
					
					// configure binding
					TextView rightText = childNavigationLayout.FindViewById<TextView> (Resource.Id.ValueText);

					if (rightText != null) {
						RightText = rightText;
						ConfigureBinding (rightText, BindableProperties.TextProperty);
						// The value TextView also carries the command binding, and OnClick reads
						// the command and its parameter from it.
						ConfigureBinding (rightText, BindableProperties.CommandProperty, CommandBindingAttribute);
					}

					if (EditorAttribute != null) {
						childNavigationLayout.Enabled = EditorAttribute.IsEnabled;
					}
				}
				
				// Set even when the layout was not found, leaving View null.
				View = childNavigationLayout;
			}
		}

		#endregion

		#region ApplyEditorUIMetadata Method

		/// <summary>
		/// Applies the editor UI metadata.
		/// </summary>
		/// <param name="editorDefinition">The editor definition.</param>
		protected override void ApplyEditorUIMetadata (UIEditorDefinition editorDefinition)
		{
			base.ApplyEditorUIMetadata (editorDefinition);

			// Looked up on Editor without a null check, so Editor must already exist when the
			// metadata is applied.
			var childNavigationLayout = Editor.FindName<LinearLayout>("ChildNavigationLayout");

			// apply appearance
			EditorAppearanceAttribute appearance = editorDefinition.AppearanceMetadata as EditorAppearanceAttribute;

			if (childNavigationLayout != null)
			{
				if (appearance != null)
				{
					// Dimensions
					int paddingLeft = AndroidUtility.ConvertDpToPixel(appearance.PaddingLeft);
					int paddingTop = AndroidUtility.ConvertDpToPixel(appearance.PaddingTop);
					int paddingRight = AndroidUtility.ConvertDpToPixel(appearance.PaddingRight);
					int paddingBottom = AndroidUtility.ConvertDpToPixel(appearance.PaddingBottom);
					childNavigationLayout.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);

					// Background
					if (appearance.HasValue(AppearanceAttribute.BackgroundColorProperty))
					{
						childNavigationLayout.SetBackgroundColor(ColorUtility.ParseColor(appearance.BackgroundColor));
					}
				}

				TextView textView = childNavigationLayout.FindViewById<TextView> (Resource.Id.ChildNavigationText);

				if (textView != null) {
					// Text Color
					String textColor = editorDefinition.GetActualTextColor();

					if (!String.IsNullOrEmpty(textColor))
					{
						textView.SetTextColor(ColorUtility.ParseColor(textColor));
					}

					// Text Size
					int textSize = editorDefinition.GetActualTextSize();

					if (textSize > 0)
					{
						textView.SetTextSize(global::Android.Util.ComplexUnitType.Sp, textSize);
					}

					// Font Family
					Typeface fontFamily = editorDefinition.GetActualTypeface();
					// Note that on Android you can't set the font-size via the typeface, it's set independently
					TypefaceStyle fontStyle = editorDefinition.GetActualTypefaceStyle();

					// The typeface is only touched when family or style differs from the default,
					// so the layout's own typeface is otherwise kept.
					if (fontFamily != Typeface.None || fontStyle != TypefaceStyle.Normal)
					{
						// BoldItalic, default, italics, monospace, normal (equal to none), sans-serif, and serif
						global::Android.Graphics.Typeface nativeFontFamily = global::Android.Graphics.Typeface.Default;

						switch (fontFamily)
						{
							case Typeface.DefaultBold:
								nativeFontFamily = global::Android.Graphics.Typeface.DefaultBold;
								break;

							case Typeface.Monospace:
								nativeFontFamily = global::Android.Graphics.Typeface.Monospace;
								break;

							case Typeface.SansSerif:
								nativeFontFamily = global::Android.Graphics.Typeface.SansSerif;
								break;

							case Typeface.Serif:
								nativeFontFamily = global::Android.Graphics.Typeface.Serif;
								break;
						}

						global::Android.Graphics.TypefaceStyle nativeFontStyle = 0; //Normal

						switch (fontStyle)
						{
							case TypefaceStyle.Bold:
								nativeFontStyle = global::Android.Graphics.TypefaceStyle.Bold;
								break;

							case TypefaceStyle.BoldItalic:
								nativeFontStyle = global::Android.Graphics.TypefaceStyle.BoldItalic;
								break;

							case TypefaceStyle.Italic:
								nativeFontStyle = global::Android.Graphics.TypefaceStyle.Italic;
								break;
						}

						textView.SetTypeface(nativeFontFamily, nativeFontStyle);
					}
				}
			}
		}

		#endregion

		#region BuildNavigationTarget Method

		/// <summary>
		/// Builds the navigation target.
		/// </summary>
		/// <returns>The built navigation target.</returns>
		private NavigationTarget BuildNavigationTarget ()
		{
			// Without a navigate attribute the target is the editor view model registered for the
			// property's type, passed the bound selected item if there is one.
			object selectedItem = null;

			if (NavigateActionAttribute == null) {
				Type viewModelType = ApplicationManager.FindViewModelType (typeof(IEditorViewModel), Property.PropertyType);

				if (SelectedItemBindingAttribute != null) {
					selectedItem = this.EvaluateValueBinding<Object> (SelectedItemBindingAttribute);
				}

				if (viewModelType != null) {
					if (selectedItem == null)
						return new NavigationTarget (viewModelType);
					else
						return new NavigationTarget (viewModelType, new NavigationParameter (selectedItem));
				}

				// No editor view model is registered for the property type, so there is nothing to
				// navigate to.
				return null;
			}

			NavigationTarget target = null;

			if (NavigateActionAttribute.TargetType != null) {
				target = new NavigationTarget (NavigateActionAttribute.TargetType);
			}

			// When an identifier is given it overrides the plain target built just above.
			if (NavigateActionAttribute.TargetType != null && NavigateActionAttribute.TargetNavigationIdentifier != null) {
				target = new NavigationTarget (NavigateActionAttribute.TargetType, NavigateActionAttribute.TargetNavigationIdentifier);
			}

			if (target != null) {
				target.Parameter = new NavigationParameter ();
				target.Parameter.NavigationMode = NavigateActionAttribute.NavigationMode;
			}

			return target;
		}

		#endregion

		/// <summary>
		/// Creates the editor to provide a visual representation of the widget bound to its respective
		/// property.
		/// </summary>
		/// <returns>The visual representation of the widget.</returns>
		protected override View CreateEditor ()
		{
			// Only the ChildNavigation editor type uses this layout; any other type falls back to
			// the base editor.
			if (EditorAttribute != null) {
				if (EditorAttribute.EditorType == EditorType.ChildNavigation) {
					return InflateLayout(Resource.Layout.childnavigationwidget);
				}
			}

			return base.CreateEditor();
		}

		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="ChildNavigationWidget"/> and optionally releases
		/// the managed resources.
		/// </summary>
		/// <param name="disposing">
		/// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only
		/// unmanaged resources.
		/// </param>
		protected override void Dispose (bool disposing)
		{
			// Removed without checking whether it was added; removing a handler that was never
			// added has no effect.
			if (Editor != null) {
				Editor.Click -= OnClick;
			}

			RightText = null;

			base.Dispose (disposing);
		}

		private void OnClick (object sender, EventArgs e)
		{
			// A view model that isn't INavigable turns a navigate tap into a no-op.
			var navigableViewModel = ViewModel as INavigable;

			if (NavigateActionAttribute != null) {
				if (navigableViewModel != null) {
					navigableViewModel.NavigationService.Navigate (BuildNavigationTarget ());
				}
			}

			// Navigation and command can both run on one tap, navigation first.
			if (CommandBindingAttribute != null) {
				// RightText is assumed to be set when a command attribute exists; if the ValueText
				// view was not found this dereference throws.
				View source = RightText;
				AndroidUtility.HideKeyboard (source.Context, source);

				Activity activity = source.Context as Activity;
				
				// The view's context may be a wrapper around the activity, so its base context is
				// checked as well.
				if (activity == null) {
					ContextWrapper wrapper = source.Context as ContextWrapper;
					
					if (wrapper != null)
						activity = wrapper.BaseContext as Activity;
				}
				 
				// Clearing focus lets a field being edited end its edit before the command runs.
				if (activity != null && activity.CurrentFocus != null)
				{
					activity.CurrentFocus.ClearFocus();
				}
				
				ICommand boundCommand = source.GetPropertyValue<ICommand> (BindableProperties.CommandProperty);
				object itemParameter = source.GetPropertyValue (BindableProperties.CommandParameterProperty);
				
				// CanExecute is checked with the same parameter that is passed to Execute.
				if (boundCommand != null && boundCommand.CanExecute (itemParameter)) {
					boundCommand.Execute (itemParameter);
				}
			}
		}
	}
}
