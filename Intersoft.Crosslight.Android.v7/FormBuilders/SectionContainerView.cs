/*
 * Android v7 section container that points the base section view at v7 layouts. LayoutId names the
 * outer section layout. HandleSectionAttribute reads the style of the section attribute and picks
 * which container layout to inflate into _layoutContainer. The fields _context, _sectionAttribute
 * and _layoutContainer belong to the base class, and the constructors only forward to it.
 */
using System;
using Android.Support.V4.App;
using AView = Android.Views.View;
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Intersoft.Crosslight.Android.Views;
using IOC = Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
	public class SectionContainerView : Intersoft.Crosslight.Android.Views.SectionContainerView
	{
	    public SectionContainerView (Context context)
			: base (context)
		{
		}

	    public SectionContainerView (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

	    public SectionContainerView (Context context, IAttributeSet attrs, int defStyle)
			: base (context, attrs, defStyle)
		{
		}

	    public SectionContainerView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

	    public SectionContainerView(Context context, IOC.SectionDefinition section)
            : base(context, section)
	    {
	       
	    }

	    public SectionContainerView(Fragment fragment, IOC.SectionDefinition section)
            : base(fragment, section)
	    {
	       
	    }

	    /// <summary>
	    /// Resource id of the outer v7 section layout, returned in place of the base class's own.
	    /// </summary>
	    internal override int LayoutId
	    {
            get { return Resource.Layout.form_section_layout; }
	    }

	    internal override void HandleSectionAttribute()
	    {
	        // With no section attribute the default container layout is used, the same as for the
	        // Default style. Inflating with a null root means the layout root's layout_ attributes
	        // are not applied against any parent.
	        if (_sectionAttribute == null)
	            _layoutContainer = LayoutInflater.FromContext(_context)
	                .Inflate(Resource.Layout.form_section_container_layout, null) as ViewGroup;
	        else
	        {
	            // A style value that none of the cases below lists leaves _layoutContainer as it
	            // was.
	            switch (_sectionAttribute.Style)
	            {
	                // These styles share the default container layout.
	                case IOC.SectionLayoutStyle.Undefined:
	                case IOC.SectionLayoutStyle.Default:
	                case IOC.SectionLayoutStyle.HeaderFieldsDefault:
	                case IOC.SectionLayoutStyle.HeaderWithImage:
	                case IOC.SectionLayoutStyle.ImagesWithFields:
	                case IOC.SectionLayoutStyle.DetailOnly:
	                    _layoutContainer = LayoutInflater.FromContext(_context)
	                        .Inflate(Resource.Layout.form_section_container_layout, null) as ViewGroup;
	                    break;

	                // Only these styles have their own container layout; AddView puts the image
	                // editors of ImageWithFieldsLast in its image slot and the others in its controls slot.
	                case IOC.SectionLayoutStyle.ImagesWithFillableFields:
	                case IOC.SectionLayoutStyle.ImageWithFieldsLast:
	                    _layoutContainer = LayoutInflater.FromContext(_context)
	                        .Inflate(Resource.Layout.form_section_images_with_fields_layout, null) as ViewGroup;
	                    break;
	            }
	        }
	    }
	}
}
