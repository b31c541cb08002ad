using System;

using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Widget;
using Android.Views;
using Android.Runtime;

namespace Intersoft.Crosslight.Android
{
	/// <summary>
	/// Represents a wrapper around FrameLayout.
	/// </summary>
	public abstract class CompoundControl : FrameLayout
	{
		#region Private fields and constants

		private LayoutInflater inflater;
		/// <summary>
		/// Becomes true on the first size change, not at construction, so it signals the first
		/// layout.
		/// </summary>
		private bool isViewCreated = false;

		#endregion

		#region Protected properties

		/// <summary>
		/// Gets a value indicating whether the view has been loaded.
		/// </summary>
		protected bool IsViewCreated {
			get { return isViewCreated; }
			private set { isViewCreated = value; }
		}
		
		/// <summary>
		/// Gets the LayoutInflater instance associated with this control.
		/// </summary>
		protected LayoutInflater LayoutInflater {
			get {
				if (inflater == null)
					inflater = Context.GetSystemService ("layout_inflater") as LayoutInflater;
					
				return inflater;
			}
		}
		
		/// <summary>
		/// Gets the attributes resource.
		/// </summary>
		protected virtual int[] AttributesResource {
			// A new empty array each call; subclasses override to list the styleable attributes
			// they read.
			get { return new int[] {}; }
		}
		
		/// <summary>
		/// Gets the style resource.
		/// </summary>
		protected virtual int StyleResource {
			get { return 0; }
		}

		#endregion

		#region Constructors / Finalizer

		/// <summary>
		/// Initializes a new instance of the CompoundControl class.
		/// </summary>
		/// <param name="context">The context.</param>
		public CompoundControl (Context context) : base (context)
		{
			// Every constructor calls InitializeView, a virtual method, before the subclass
			// constructor body has run, so overrides must not depend on subclass fields set there.
			InitializeView ();
		}

		/// <summary>
		/// Initializes a new instance of the CompoundControl class.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="attrs">The attributes.</param>
		public CompoundControl (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			InitializeView ();
			// Runs after InitializeView so ApplyAttribute can configure views that InitializeView
			// created.
			ApplyAttributes (attrs, 0);
		}

		/// <summary>
		/// Initializes a new instance of the CompoundControl class.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="attrs">The attributes.</param>
		/// <param name="defStyle">The default style.</param>
		public CompoundControl (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
			InitializeView ();
			ApplyAttributes (attrs, defStyle);
		}
		
		/// <summary>
		/// Initializes a new instance of the CompoundControl class.
		/// </summary>
		///
		/// <param name="javaReference">Value of <c>this</c> for the underlying peer instance.</param>
		/// <param name="transfer">Whether or not the generator should call <c>JNIEnv.DeleteRef()</c> on the <c>javaReference</c> parameter.</param>
		protected CompoundControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			// The handle constructor is used when the runtime wraps an existing Java peer; it
			// skips attributes because none are supplied.
			InitializeView ();
		}
		
		#endregion

		#region Protected Methods

		/// <summary>
		/// Applies the specified attributes.
		/// </summary>
		/// <param name="attrs">The attributes.</param>
		/// <param name="defStyle">The default style.</param>
		protected virtual void ApplyAttributes (IAttributeSet attrs, int defStyle)
		{
			// ObtainStyledAttributes merges XML attributes, the default style attribute and
			// StyleResource, in that order of precedence.
			TypedArray attrsInfo = Context.ObtainStyledAttributes (attrs, AttributesResource, defStyle, StyleResource);
			
			// Iterates only attributes actually present, so ApplyAttribute is never called for
			// unset ones.
			for (int i = 0; i < attrsInfo.IndexCount; ++i)
			{
				int attr = attrsInfo.GetIndex (i);
				ApplyAttribute (attrsInfo, attr);
			}
			
			// The TypedArray is pooled by Android and must be recycled, and it cannot be used
			// after this call.
			attrsInfo.Recycle ();
		}
		
		/// <summary>
		/// Applies the specified attribute.
		/// </summary>
		/// <param name="attrsInfo">The attributes information.</param>
		/// <param name="attrId">The attribute identifier.</param>
		protected virtual void ApplyAttribute (TypedArray attrsInfo, int attrId)
		{
			// Do nothing
			// Implemented by subclasses
		}
		
		/// <summary>
		/// Initializes the view.
		/// </summary>
		protected virtual void InitializeView ()
		{
			// Do nothing
			// Implemented by subclasses
		}
		
		/// <summary>
		/// Called when the view is created.
		/// </summary>
		protected virtual void OnViewCreated ()
		{
		}

		#endregion
		
		#region Events

		protected override void OnSizeChanged (int w, int h, int oldw, int oldh)
		{
			base.OnSizeChanged (w, h, oldw, oldh);
			
			// OnSizeChanged can fire many times; the flag makes OnViewCreated run once, when the
			// view first has a real size.
			if (!IsViewCreated)
			{
				IsViewCreated = true;
				OnViewCreated ();
			}
		}
		
		#endregion
	}
}
