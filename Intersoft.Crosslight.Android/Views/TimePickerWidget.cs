using System;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.Views
{
    /// <summary>
	/// Provides a class to allow the user to set the time in a time format.
	/// </summary>
	public class TimePickerWidget : FormComponentBase
	{
		/// <summary>
		/// Runtime constructor used when Android re-creates the managed peer for an existing Java
		/// view; it adds no state, so fields such as is24HourView start at their defaults.
		/// </summary>
		public TimePickerWidget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ 
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TimePickerWidget"/> class.
		/// </summary>
		/// <param name="context">The view context.</param>
		public TimePickerWidget (Context context) : base (context)
		{ 
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TimePickerWidget"/> class.
		/// </summary>
		/// <param name="context">The view context.</param>
		/// <param name="attrs">The view attributes.</param>
		public TimePickerWidget (Context context, IAttributeSet attrs) : base (context, attrs)
		{ 
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TimePickerWidget"/> class.
		/// </summary>
		/// <param name="context">The view context.</param>
		/// <param name="attrs">The view attributes.</param>
		/// <param name="defStyle">The default style.</param>
		public TimePickerWidget (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{ 
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TimePickerWidget"/> class.
		/// 
		/// When a widget is created using this constructor, the appropriate binding operations must be 
		/// subsequently applied to the component with their respective method variations.
		/// </summary>
		/// <param name="context">The widget context.</param>
		/// <param name="property">The target property to which this view is associated.</param>
		/// <param name="widgetSettings">The operation parameters for obtaining the widget properties.</param>
		public TimePickerWidget (Context context, PropertyDefinition property, WidgetSettings widgetSettings = null) 
			: base (context, property, widgetSettings)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TimePickerWidget"/> class.
		/// 
		/// When a widget is created using this constructor, the appropriate binding operations must be 
		/// subsequently applied to the component with their respective method variations.
		/// </summary>
		/// <param name="fragment">The fragment that will host the widget.</param>
		/// <param name="property">The target property to which this view is associated.</param>
		/// <param name="widgetSettings">The operation parameters for obtaining the widget properties.</param>
		public TimePickerWidget (global::Android.Support.V4.App.Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
			: base (fragment, property, widgetSettings)
		{
		}


		/// <summary>
		/// Defaults to false (12-hour picker) and only changes when the appearance metadata is a
		/// TimePickerAppearanceAttribute.
		/// </summary>
		private bool is24HourView;

		/// <summary>
		/// Gets or sets the TextView containing the value of the timepicker as a string representation.
		/// </summary>
		internal TextView TextView { get; set; }

		/// <summary>
		/// Gets or sets the view that contains the TextView which displays the value of the timepicker component.
		/// Depending on the implementation, the container could also be the actual intended timepicker.
		/// </summary>
		internal View TextViewContainer { get; set; }

		#region ApplyBinding Method

		/// <summary>
		/// Applies the binding based on the defined parameters for this timepicker.
		/// </summary>
		public override void ApplyBinding ()
		{
			// Editor must be a ViewGroup for the named TextView to be found; otherwise View is
			// still set, to null, and no click handler is attached.
			ViewGroup vg = Editor as ViewGroup;

			if (vg != null) {
				TextView textView = vg.FindName<TextView> ("TimePickerWidget");

				if (textView != null) {
					TextView = textView;
					// The TextView shows the bound value; the click handler binds it again to
					// ValueBinding before the picker opens.
					ConfigureBinding (textView, BindableProperties.TextProperty);
					
					if (EnabledBinding != null) {
						BindingContext bc = textView.SetBinding (BindableProperties.IsEnabledProperty, EnabledBinding);
						BindingManager.Register (GetViewContext (), bc);
					}
					
					// Taps are taken on the parent, not the TextView, so the whole row opens the
					// picker; a parent that isn't a View leaves the field with no way to open it.
					View textViewContainer = textView.Parent as View;
					if (textViewContainer != null) {
						textViewContainer.Click += OnTextViewContainerClick;
						TextViewContainer = textViewContainer;
					}

					// Runs after the EnabledBinding registration, so the editor attribute's
					// IsEnabled is applied on top of the bound value at this point.
					if (EditorAttribute != null) {
						textView.Enabled = EditorAttribute.IsEnabled;
					}
				}
			}
			
			View = vg;
		}

		#endregion

		#region ApplyEditorUIMetadata Method

		/// <summary>
		/// Applies the appearance metadata of the editor that this component is representing. 
		/// This includes the custom attributes of the editor that is being bound the the widget.
		/// </summary>
		/// <param name="editorDefinition">The data which represents the visual interface definition of the editor.</param>
		protected override void ApplyEditorUIMetadata (UIEditorDefinition editorDefinition)
		{
			base.ApplyEditorUIMetadata (editorDefinition);
			
			// Looked up on Editor without a null check, so Editor must already exist when the
			// metadata is applied.
			TextView textView = Editor.FindName<TextView> ("TimePickerWidget");
			
			EditorAppearanceAttribute appearance = editorDefinition.AppearanceMetadata as EditorAppearanceAttribute;
			
			if (textView != null) {
				if (appearance != null) {
					// Dimensions
					int paddingLeft = AndroidUtility.ConvertDpToPixel (appearance.PaddingLeft);
					int paddingTop = AndroidUtility.ConvertDpToPixel (appearance.PaddingTop);
					int paddingRight = AndroidUtility.ConvertDpToPixel (appearance.PaddingRight);
					int paddingBottom = AndroidUtility.ConvertDpToPixel (appearance.PaddingBottom);
					textView.SetPadding (paddingLeft, paddingTop, paddingRight, paddingBottom);

					// Background
					if (appearance.HasValue (AppearanceAttribute.BackgroundColorProperty)) {
						textView.SetBackgroundColor (ColorUtility.ParseColor (appearance.BackgroundColor));
					}
				}

				// Text Color
				String textColor = editorDefinition.GetActualTextColor ();

				if (!String.IsNullOrEmpty (textColor)) {
					textView.SetTextColor (ColorUtility.ParseColor (textColor));
				}

				// Text Size
				int textSize = editorDefinition.GetActualTextSize ();

				// Zero or negative means no size was given, and the layout's own text size is
				// kept.
				if (textSize > 0) {
					textView.SetTextSize (global::Android.Util.ComplexUnitType.Sp, textSize);
				}

				// Font Family
				Typeface fontFamily = editorDefinition.GetActualTypeface ();
				// Note that on Android you can't set the font-size via the typeface, it's set independently
				TypefaceStyle fontStyle = editorDefinition.GetActualTypefaceStyle ();

				// The typeface is only touched when family or style differs from the default, so
				// an unstyled field keeps the typeface from the layout.
				if (fontFamily != Typeface.None || fontStyle != TypefaceStyle.Normal) {
					// BoldItalic, default, italics, monospace, normal (equal to none), sans-serif, and serif
					global::Android.Graphics.Typeface nativeFontFamily = global::Android.Graphics.Typeface.Default;

					// Families not listed here, including Typeface.None, fall back to the platform
					// default typeface.
					switch (fontFamily) {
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

					// Zero is the platform's normal style, used for any style not matched below.
					global::Android.Graphics.TypefaceStyle nativeFontStyle = 0; //Normal

					switch (fontStyle) {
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

					textView.SetTypeface (nativeFontFamily, nativeFontStyle);
				}
			}
			
			// Set the is24HourView from the attribute.
			TimePickerAppearanceAttribute timePickerAppearance = appearance as TimePickerAppearanceAttribute;
			if (timePickerAppearance != null) {
				is24HourView = timePickerAppearance.Is24HourView;
			}
		}

		#endregion

		/// <summary>
		/// Creates the editor to display the timepicker widget.
		/// </summary>
		/// <returns>The visual representation of the widget.</returns>
		protected override View CreateEditor ()
		{
			return InflateLayout (Resource.Layout.timepickerwidget);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="TimePickerWidget"/> and optionally releases
		/// the managed resources.
		/// </summary>
		/// <param name="disposing">
		/// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only
		/// unmanaged resources.
		/// </param>
		protected override void Dispose (bool disposing)
		{
			// Removing the handler before dropping the reference keeps the container from calling
			// into a disposed widget.
			if (TextViewContainer != null) {
				TextViewContainer.Click -= OnTextViewContainerClick;
				TextViewContainer = null;
			}

			if (TextView != null) {
				TextView = null;
			}

			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Opens the time picker as a dialog fragment through the fragment manager of the tapped
		/// view's context.
		/// </summary>
		private void OnTextViewContainerClick (object sender, EventArgs e)
		{
			Context context = ((View)sender).Context;
			
			if (TextView != null) {
				BindingContext bc = TextView.SetBinding(BindableProperties.TextProperty, ValueBinding);
				BindingManager.Register (GetViewContext (), bc);
			}
			
			// Without a fragment manager no dialog can be shown, so the tap does nothing beyond
			// rebinding the text.
			FragmentManager fm = AndroidUtility.GetFragmentManager (context);
			if (fm == null)
				return;
			
			// The fragment reads the current value and writes the chosen time straight to the view
			// model item through the property path.
			TimePickerDialogFragment widget = new TimePickerDialogFragment (ValueBinding, ViewModel, Property.PropertyPath) {
				Is24HourView = is24HourView
			};
			widget.Show (fm, "timePickerTag");
		}
	}
	
	////////////////////////////////////////////////////////////////////////////////////////////////////
	
	internal class TimePickerDialogFragment : DialogFragmentBase
	{
		/// <summary>
		/// Keeps a reference to the view handed to SetView when it is a TimePicker, so the fragment
		/// can reach the picker.
		/// </summary>
		class InternalTimePickerDialog : TimePickerDialog
		{
			protected InternalTimePickerDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{ }
			
			public InternalTimePickerDialog (Context context, EventHandler<TimePickerDialog.TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView)
				: base (context, callBack, hourOfDay, minute, is24HourView)
			{ }
			
			public InternalTimePickerDialog (Context context, TimePickerDialog.IOnTimeSetListener callBack, int hourOfDay, int minute, bool is24HourView)
				: base (context, callBack, hourOfDay, minute, is24HourView)
			{ }
			
			public InternalTimePickerDialog (Context context, int theme, EventHandler<TimePickerDialog.TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView)
				: base (context, theme, callBack, hourOfDay, minute, is24HourView)
			{ }
			
			public InternalTimePickerDialog (Context context, int theme, TimePickerDialog.IOnTimeSetListener callBack, int hourOfDay, int minute, bool is24HourView)
				: base (context, theme, callBack, hourOfDay, minute, is24HourView)
			{ }
			
			public TimePicker TimePicker { get; private set; }
			
			protected override void Dispose (bool disposing)
			{
				base.Dispose (disposing);
				TimePicker = null;
			}
			
			public override void SetView (View view)
			{
				base.SetView (view);
				// Null when the view set is not a TimePicker.
				TimePicker = view as TimePicker;
			}
		}
		
		
		private bool is24HourView;

		internal bool Is24HourView {
			get { return is24HourView; }
			set { is24HourView = value; }
		}

		internal TimePicker TimePicker { get; set; }
		
		private BindingDescription ValueBinding { get; set; }

		public DateTime TimeValue { get; set; }

		private string PropertyPath { get; set; }

		private IDetailViewModel ViewModel { get; set; }


		public TimePickerDialogFragment (BindingDescription bindingDescription, IDetailViewModel viewModel, string propertyPath)
		{
			ValueBinding = bindingDescription;
			ViewModel = viewModel;
			PropertyPath = propertyPath;
			
			// Without a view model or item, TimeValue remains default(DateTime), midnight of the
			// earliest date, and the picker opens at 00:00.
			if (ViewModel != null && ViewModel.Item != null) {
				object result = ViewModel.Item.GetPropertyPathValue (PropertyPath);
				
				// A non-null value must be a DateTime or the cast throws; null opens the picker at
				// the current time.
				if (result != null)
					TimeValue = (DateTime)result;
				else
					TimeValue = DateTime.Now;
			}
		}
		
		/// <summary>
		/// Performs operations to release managed resources.
		/// </summary>
		/// <param name="disposing">
		/// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only
		/// unmanaged resources.
		/// </param>
		protected override void Dispose (bool disposing)
		{
			base.Dispose (disposing);
			TimePicker = null;
			ViewModel = null;
		}
		
		public override Dialog OnCreateDialog (Bundle savedInstanceState)
		{
			// Always created as 24-hour here; the real mode is applied to the picker below.
			InternalTimePickerDialog dialog = new InternalTimePickerDialog (Activity, OnTimeSet, TimeValue.Hour, TimeValue.Minute, true);
			dialog.UpdateTime (TimeValue.Hour, TimeValue.Minute);

			// Relies on SetView having been called during construction; if the dialog's view is
			// not a TimePicker this is null and the next line throws.
			TimePicker = dialog.TimePicker;
			TimePicker.SetIs24HourView (new Java.Lang.Boolean (Is24HourView));
			return dialog;
		}
		
		public override void OnSaveInstanceState (Bundle outState)
		{
			base.OnSaveInstanceState (outState);
			
			// Copies the hour and minute the user has moved to into TimeValue, keeping date and
			// seconds, so that value is the one used if the dialog is rebuilt from this instance.
			if (TimePicker != null) {
				TimeValue = new DateTime (TimeValue.Year, TimeValue.Month, TimeValue.Day, TimePicker.CurrentHour.IntValue (), TimePicker.CurrentMinute.IntValue (), TimeValue.Second);
			}
		}
		
		/// <summary>
		/// Only the hour and minute come from the picker; year, month, day and seconds are kept
		/// from TimeValue. E.g. 2020-03-05 08:15:42 set to 17:30 gives 2020-03-05 17:30:42.
		/// </summary>
		private void OnTimeSet (object sender, TimePickerDialog.TimeSetEventArgs args)
		{
			int year = TimeValue.Year;
			int month = TimeValue.Month;
			int day = TimeValue.Day;
			int hourOfDay = args.HourOfDay;
			int minute = args.Minute;
			int second = TimeValue.Second;
			
			DateTime dateTimeValue = new DateTime (year, month, day, hourOfDay, minute, second);
			
			// With no view model or item the chosen time is dropped silently.
			if (ViewModel != null && ViewModel.Item != null)
				ViewModel.Item.SetPropertyPathValue (PropertyPath, dateTimeValue);
		}
	}

	////////////////////////////////////////////////////////////////////////////////////////////////////
}
