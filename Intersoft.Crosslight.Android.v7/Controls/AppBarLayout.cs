/*
 * Hosts an Android app bar that shows one of two toolbar arrangements. Initialize(collapsing,
 * toolbar) only stores the two views behind the public properties. AttachCollapsingToolbar and
 * AttachSimpleToolbar take their views as arguments rather than reading those fields. Each sizes
 * the toolbar from the settings' dp height, sets title and logo, and adds the result as a child of
 * this app bar.
 */
namespace Intersoft.Crosslight.Android.v7.Controls
{
    using Intersoft.Crosslight;
    
    using System;
    using global::Android.Content;
    using global::Android.Runtime;
    using global::Android.Util;
    using global::Android.Views;
    using global::Android.Support.Design.Widget;
    
    using AView = global::Android.Views.View;

    /// <summary>
    /// Represents an Android App bar layout control.
    /// </summary>
    public class AppBarLayout : global::Android.Support.Design.Widget.AppBarLayout
    {
        private CollapsingToolbarLayout collapsingToolbarLayout;
        private Toolbar toolbar;

        public AppBarLayout(Context context) : base(context)
        {
            Initialize();
        }

        public AppBarLayout(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Initialize();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="AppBarLayout"/>.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attrs"></param>
        public AppBarLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public CollapsingToolbarLayout CollapsingToolbarLayout
        {
            get { return collapsingToolbarLayout; }
            internal set { collapsingToolbarLayout = value; }
        }

        public Toolbar Toolbar
        {
            get { return toolbar; }
            internal set { toolbar = value; }
        }

        internal void AttachCollapsingToolbar(CollapsingToolbarLayout collapsingToolbarLayout, Toolbar toolbar,
            ToolbarSettings toolbarSettings, IViewContext viewContext)
        {
            // Detached first so the final AddView can add the layout here, since Android rejects
            // adding a view that still has a parent.
            collapsingToolbarLayout.RemoveFromParent();

            CollapsingToolbarLayout layout = collapsingToolbarLayout;
            // Clearing every child lets a repeated attach rebuild the header and toolbar instead
            // of stacking duplicates.
            layout.RemoveViews(0, layout.ChildCount);

            Toolbar layoutToolbar = toolbar;
            // Size must hold a value. Pin mode keeps the toolbar fixed at the top while the
            // surrounding layout collapses.
            var toolbarLayoutParams = new CollapsingToolbarLayout.LayoutParams(
                ViewGroup.LayoutParams.MatchParent,
                this.Context.ConvertDpToPixel(toolbarSettings.Size.Value))
            {
                CollapseMode = CollapsingToolbarLayout.LayoutParams.CollapseModePin
            };

            layoutToolbar.LayoutParameters = toolbarLayoutParams;

            toolbar.AttachDummyView();

            if (toolbarSettings.CollapsingToolbarSettings.EnableParallaxImage)
                collapsingToolbarLayout.AddParallaxImage(toolbarSettings);

            // The header is added before the toolbar so the toolbar sits above it in child order
            // and is drawn on top.
            layout.AddView(collapsingToolbarLayout.HeaderLayout);
            layout.AddView(toolbar);

            // A positive header layout id selects the title overload that also reads the settings.
            if (toolbarSettings.CollapsingToolbarSettings.HeaderLayoutId > 0)
                collapsingToolbarLayout.SetTitle(viewContext, toolbarSettings);
            else
                collapsingToolbarLayout.SetTitle(viewContext);

            toolbar.SetLogo(viewContext);

            this.AddView(layout);
        }

        internal void AttachSimpleToolbar(Toolbar toolbar, ToolbarSettings toolbarSettings,
            IViewContext viewContext)
        {
            try {
                // A null toolbar leaves the app bar unchanged.
                if (toolbar != null) {

                    toolbar.DetachDummyView();

                    // The toolbar is a direct child here, so it takes this app bar's own layout
                    // params rather than the collapsing layout's pinned ones.
                    toolbar.LayoutParameters = new AppBarLayout.LayoutParams(
                        ViewGroup.LayoutParams.MatchParent,
                        this.Context.ConvertDpToPixel(toolbarSettings.Size.Value));
                    
                    toolbar.SetTitle(viewContext);
                    toolbar.SetLogo(viewContext);
                    
                    this.AddView(toolbar);
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Empty hook run by each constructor before any toolbar is stored; subclasses override it.
        /// </summary>
        protected virtual void Initialize()
        {
        }

        /// <summary>
        /// Only records references; nothing is added to the view tree until an attach method runs.
        /// </summary>
        internal void Initialize(CollapsingToolbarLayout collapsingToolbarLayout, Toolbar toolbar)
        {
            CollapsingToolbarLayout = collapsingToolbarLayout;
            Toolbar = toolbar;
        }
    }
}
