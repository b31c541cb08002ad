using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.Views
{
    /// <summary>
    /// Defines a container view that holds a collection of views.
    /// </summary>
    public class FormContainerView : LinearLayout, IContainerView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FormContainerView"/> class for the provided context and attribute set.
        /// </summary>
        /// <param name="context">The application environment.</param>
        /// <param name="attrs">The attribute set that defines the configuration.</param>
        public FormContainerView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormContainerView"/> class for the provided context, attribute set and default style.
        /// </summary>
        /// <param name="context">The application environment.</param>
        /// <param name="attrs">The attribute set that defines the configuration.</param>
        /// <param name="defStyle">The default style.</param>
        public FormContainerView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Initializes a new instance for internal use (internal use only - do not use).
        /// </summary>
        /// <param name="javaReference">The reference pointer.</param>
        /// <param name="transfer">The ownership transfer.</param>
        public FormContainerView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormContainerView"/> class for the provided context.
        /// </summary>
        /// <param name="context">The application environment.</param>
        public FormContainerView(Context context)
            : base(context)
        {
            // The constructor builds root layout, then inner container; views added through
            // AddView(IView) go into the inner container, not this view.
            Orientation = global::Android.Widget.Orientation.Vertical;

            LayoutInflater inflater = context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
            while (inflater != null)
            {
                RootLayout = inflater.Inflate(LayoutId, null) as ViewGroup;
                ContainerLayout = new LinearLayout(context) { Orientation = global::Android.Widget.Orientation.Vertical };

                if (RootLayout != null)
                {
                    RootLayout.AddView(ContainerLayout);
                }

                // The root is added even when inflation did not yield a ViewGroup, in which case
                // the container is not attached.
                AddView(RootLayout);
                break;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormContainerView"/> class for the provided fragment.
        /// </summary>
        /// <param name="fragment">The fragment that holds the container view.</param>
        public FormContainerView(Fragment fragment)
            : this(fragment.Activity)
        {
            // The fragment is assigned after the context constructor runs, so it is still null
            // while the layout is built.
            Fragment = fragment;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormContainerView"/> class for the provided context and form definition.
        /// </summary>
        /// <param name="context">The application environment.</param>
        /// <param name="form">The form definition that defines the holding content.</param>
        public FormContainerView(Context context, FormDefinition form)
            : this(context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormContainerView"/> class for the provided fragment and form definition.
        /// </summary>
        /// <param name="fragment">The fragment that holds the container view.</param>
        /// <param name="form">The form definition that defines the holding content.</param>
        public FormContainerView(Fragment fragment, FormDefinition form)
            : this(fragment.Activity, form)
        {
            Fragment = fragment;
        }


        /// <summary>
        /// Gets the internal layout where the container content is added.
        /// </summary>
        public ViewGroup ContainerLayout { get; private set; }

        /// <summary>
        /// Gets the fragment that holds the container view.
        /// </summary>
        public Fragment Fragment { get; private set; }

        /// <summary>
        /// Subclasses can override this to inflate a different root layout; it is read during
        /// construction.
        /// </summary>
        internal virtual int LayoutId
        {
            get { return Resource.Layout.formlayout; }
        }

        /// <summary>
        /// Gets the root layout that contains the container view structure.
        /// </summary>
        public ViewGroup RootLayout { get; private set; }


        /// <summary>
        /// Fragment and container are only cleared when disposing explicitly; the root layout
        /// reference is cleared in both cases, after base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Fragment = null;
                ContainerLayout = null;
            }

            base.Dispose(disposing);

            RootLayout = null;
        }


        /// <summary>
        /// Adds a child view for the container view.
        /// </summary>
        /// <param name="view">The view instance that is added.</param>
        public virtual void AddView(IView view)
        {
            if (ContainerLayout != null)
            {
                ContainerLayout.AddView(view as View);
            }
        }

        /// <summary>
        /// Informs the container that its isEnabled state has been changed.
        /// </summary>
        /// <param name="isEnabled">A flag that indicates if the view is enabled.</param>
        public virtual void EnabledChanged(bool isEnabled)
        {
            
        }

        /// <summary>
        /// Gets the height for the current container view instance.
        /// </summary>
        /// <returns>The height value.</returns>
        public virtual float GetHeight()
        {
            // Returns the last measured height, which stays zero until a layout pass has run.
            return MeasuredHeight;
        }

        /// <summary>
        /// Returns the view located at the provided index in the container's list of child views.
        /// </summary>
        /// <param name="index">The 0-based index of the child view that is returned.</param>
        /// <returns>The child view instance.</returns>
        public virtual IComponentView GetViewAt(int index)
        {
            // Indexes the views added to the container layout; non-component children give null.
            return ContainerLayout != null ? ContainerLayout.GetChildAt(index) as IComponentView : null;
        }

        /// <summary>
        /// Gets the active view context instance.
        /// </summary>
        /// <returns>The view context instance.</returns>
        public IViewContext GetViewContext()
        {
            // Prefers the fragment as view context and falls back to the hosting context when the
            // fragment is absent or not a view context.
            IViewContext viewContext = Fragment as IViewContext;

            while (viewContext == null)
            {
                viewContext = Context as IViewContext;
                break;
            }

            return viewContext;
        }

        /// <summary>
        /// Gets the flat collection with the entire container children.
        /// </summary>
        /// <returns>The flat collection with the children.</returns>
        public virtual IEnumerable<IComponentView> GetViews()
        {
            // Lists the container layout children, matching GetViewsCount.
            List<IComponentView> views = new List<IComponentView>();

            int count = GetViewsCount();
            for (int i = 0; i < count; ++i)
            {
                views.Add(GetViewAt(i));
            }

            return views;
        }

        /// <summary>
        /// Gets the total count of views that describe the container's hierarchy.
        /// </summary>
        /// <returns>The views count.</returns>
        public virtual int GetViewsCount()
        {
            return ContainerLayout != null ? ContainerLayout.ChildCount : 0;
        }

        /// <summary>
        /// Informs the container that its size changed, so it allows update on its children sizes.
        /// </summary>
        /// <param name="isInitializing">A flag that indicates if the initialization is in progress or not.</param>
        public virtual void InvalidateSize(bool isInitializing)
        {
            
        }

        /// <summary>
        /// Informs the container that its visibility has been changed.
        /// </summary>
        /// <param name="isVisible">A flag that indicates if the view is visible.</param>
        public virtual void VisibilityChanged(bool isVisible)
        {
            
        }

        #region IServiceAccessor Members

        /// <summary>
        /// Gets a service of the specified type from the service provider.
        /// </summary>
        /// <typeparam name="TService">The type of service to retrieve.</typeparam>
        /// <returns>A service of the specified type.</returns>
        public virtual TService GetService<TService>() where TService : class, IService
        {
            return ServiceProvider.GetService<TService>();
        }

        /// <summary>
        /// Gets a service of the specifed type or a new instance of the type.
        /// </summary>
        /// <typeparam name="TService">The type of service to retrieve.</typeparam>
        /// <param name="newInstance">A flag that indicates whether to create a new regardless of registered value.</param>
        /// <returns>A new instance of the regustered service type or a new instance of the type.</returns>
        public virtual TService GetService<TService>(bool newInstance) where TService : class, IService
        {
            return ServiceProvider.GetService<TService>(newInstance);
        }

        #endregion
    }
}
