/*
 * Declares a frame layout that holds four float settings for where an element and a title fade.
 * Each setting lives in the base class's property store rather than in a field. A static
 * constructor registers each property once for the type with Metadata, giving it a name, the float
 * type, a default value and a styleable attribute. Every constructor, including the one that takes
 * a JNI handle, calls Initialize, which does nothing here.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Util;

using Intersoft.Crosslight.Android.Controls;


namespace Intersoft.Crosslight.Android.v7.Controls
{
	public class CollapsingContent : FrameLayoutBase
	{
		/// <summary>
		/// These fields are set by the static constructor, so they are filled before any instance
		/// is built or any accessor runs.
		/// </summary>
		public static Property ElementEndFadingPositionProperty;
		public static Property ElementStartFadingPositionProperty;
		public static Property TitleEndFadingPositionProperty;
		public static Property TitleStartFadingPositionProperty;
		

		public CollapsingContent(Context context)
			: base(context)
		{
			this.Initialize();
		}

		/// <summary>
		/// This constructor wraps an existing Java object and runs Initialize like the other
		/// constructors.
		/// </summary>
		public CollapsingContent(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			this.Initialize();
		}
		
		public CollapsingContent(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
			this.Initialize();
		}
        
		public CollapsingContent(Context context, IAttributeSet attrs, int defStyleAttr)
			: base(context, attrs, defStyleAttr)
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Fractions of the content height; the end value must exceed the start value or the fade
		/// range becomes zero or negative.
		/// </summary>
		public float ElementEndFadingPosition
		{
			get
			{
				return (float)this.GetValue(ElementEndFadingPositionProperty);
			}
			
			set
			{
				// The value goes into the base property store under this key, so reads and writes
				// here share state with anything else that uses the same Property.
				this.SetValue(ElementEndFadingPositionProperty, value);
			}
		}
		
		public float ElementStartFadingPosition
		{
			get
			{
				return (float)this.GetValue(ElementStartFadingPositionProperty);
			}
			
			set
			{
				this.SetValue(ElementStartFadingPositionProperty, value);
			}
		}

		public float TitleEndFadingPosition
		{
			get
			{
				return (float)this.GetValue(TitleEndFadingPositionProperty);
			}
			
			set
			{
				this.SetValue(TitleEndFadingPositionProperty, value);
			}
		}
		
		public float TitleStartFadingPosition
		{
			get
			{
				return (float)this.GetValue(TitleStartFadingPositionProperty);
			}
			
			set
			{
				this.SetValue(TitleStartFadingPositionProperty, value);
			}
		}

		/// <summary>
		/// This override is empty, but every constructor calls it after its base constructor
		/// returns, so setup added here runs on each construction path.
		/// </summary>
		protected override void Initialize()
		{
		}

		/// <summary>
		/// Defaults give element fade 0.2 to 0.6 and title fade 0.4 to 0.8 of the content height,
		/// so the content is half faded before the title starts appearing.
		/// </summary>
		static CollapsingContent()
		{
			// The result of Register is kept in the static field the matching accessors use; the
			// four assignments do not depend on each other, so their order does not matter.
			ElementEndFadingPositionProperty = global::Intersoft.Crosslight.Android.Controls.Metadata.Register(new global::Intersoft.Crosslight.Android.Controls.Property(typeof(CollapsingContent), "ElementEndFadingPosition", typeof(float), 0.6f, Resource.Styleable.CollapsingContent_ElementEndFadingPosition));
			// Each property is bound to its own styleable attribute.
			ElementStartFadingPositionProperty = global::Intersoft.Crosslight.Android.Controls.Metadata.Register(new global::Intersoft.Crosslight.Android.Controls.Property(typeof(CollapsingContent), "ElementStartFadingPosition", typeof(float), 0.2f, Resource.Styleable.CollapsingContent_ElementStartFadingPosition));
			TitleEndFadingPositionProperty = global::Intersoft.Crosslight.Android.Controls.Metadata.Register(new global::Intersoft.Crosslight.Android.Controls.Property(typeof(CollapsingContent), "TitleEndFadingPosition", typeof(float), 0.8f, Resource.Styleable.CollapsingContent_TitleEndFadingPosition));
			TitleStartFadingPositionProperty = global::Intersoft.Crosslight.Android.Controls.Metadata.Register(new global::Intersoft.Crosslight.Android.Controls.Property(typeof(CollapsingContent), "TitleStartFadingPosition", typeof(float), 0.4f, Resource.Styleable.CollapsingContent_TitleStartFadingPosition));
		}
	}
}
