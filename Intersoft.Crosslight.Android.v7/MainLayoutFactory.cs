/*
 * Builds the view tree that wraps a fragment's content view and returns its parts in a
 * MainLayoutElements. A root frame holds a vertical main layout and a hidden black overlay, and
 * the main layout stacks a weighted coordinator layout above a wrap-content footer. Create takes
 * one of two paths. Fragments whose parent is master-detail but not split reuse the activity's
 * toolbar and get no app bar. All other fragments get an AppBarLayout holding either a toolbar
 * built for them or the activity's own toolbar, in default or collapsing mode. Both paths end by
 * putting the content into the coordinator and building floating action buttons, which are grouped
 * by position and stacked with running margin offsets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Support.V4.App;
using Android.Widget;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using Intersoft.Crosslight.Android.v7.Controls;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;
using Intersoft.Crosslight.Android;
using FloatingActionButton = Intersoft.Crosslight.Android.v7.Controls.FloatingActionButton;
using Toolbar = Intersoft.Crosslight.Android.v7.Controls.Toolbar;

namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// Holds no fields, so each call builds a fresh set of views and nothing is shared between
    /// calls.
    /// </summary>
    internal class MainLayoutFactory
    {
        /// <summary>
        /// Returns null when the view context is not a FragmentBase. contentView must not be null,
        /// because its layout params are read, and it must not already have a parent, because
        /// Android rejects adding a view that already has one.
        /// </summary>
        internal MainLayoutElements Create(IViewContext viewContext, View contentView)
        {
            // Only a FragmentBase supplies what both paths need: the hosting activity, the toolbar
            // settings, and the coordinator and app bar ids.
            var fragmentBase = viewContext as FragmentBase;
            if (fragmentBase == null)
                return null;

            // A fragment inside a split parent skips this branch even when that parent is also
            // master-detail, and goes down the app bar path instead.
            var masterDetailFragment = fragmentBase.ParentFragment as IMasterDetailFragment;
            if (masterDetailFragment != null && !(fragmentBase.ParentFragment is ISplitFragment))
            {
                // On this path the activity's toolbar and collapsing layout are only referenced
                // for the result. They are not detached, reset or attached anywhere.
                Toolbar toolbar = null;
                CollapsingToolbarLayout collapsingToolbarLayout = null;
                ToolbarSettings toolbarSettings = fragmentBase.ToolbarSettings;
                var context = fragmentBase.Activity;
                var rootLayout = new FrameLayout(context) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
                var mainLayout = new LinearLayout(context) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent), Orientation = Orientation.Vertical };
                // A weight of 1 with a MatchParent height makes the coordinator take all vertical
                // space the wrap-content footer leaves over. Its id comes from the fragment.
                var coordinatorLayout = new CoordinatorLayout(context) { Id = fragmentBase.CoordinatorLayoutId, LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent, 1f) };
                var footerLayout = new LinearLayout(context) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent), Orientation = Orientation.Vertical };
                // The overlay starts fully transparent and Gone, so it neither draws nor takes
                // touches until something changes its alpha and visibility.
                var overlayLayout = new FrameLayout(context) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent), Alpha = 0, Visibility = ViewStates.Gone };
                overlayLayout.SetBackground(new ColorDrawable(global::Android.Graphics.Color.Black));
                var activity = context as AppCompatActivityBase;
                if (activity != null)
                {
                    toolbar = activity.Toolbar;
                    // The collapsing layout is picked up only when a toolbar exists and the mode
                    // is Collapsing. Otherwise it stays null in the result.
                    if (toolbar != null && (toolbarSettings.Mode == ToolbarMode.Collapsing))
                    {
                        collapsingToolbarLayout = activity.CollapsingToolbarLayout;
                    }
                }
                // Order matters. A FrameLayout draws later children on top, so the overlay covers
                // the main layout. A vertical LinearLayout stacks in add order, so the coordinator
                // sits above the footer.
                rootLayout.AddView(mainLayout);
                rootLayout.AddView(overlayLayout);
                mainLayout.AddView(coordinatorLayout);
                mainLayout.AddView(footerLayout);
                // Content with no layout params fills the coordinator.
                int width = ViewGroup.LayoutParams.MatchParent;
                int height = ViewGroup.LayoutParams.MatchParent;
                // Only width and height survive. For example, existing LinearLayout params of
                // (MatchParent, 200) become coordinator params of (MatchParent, 200), and any
                // margins, weight or gravity on the old params are dropped.
                if (contentView.LayoutParameters != null)
                {
                    width = contentView.LayoutParameters.Width;
                    height = contentView.LayoutParameters.Height;
                }
                // The params are rebuilt as the coordinator's own type before the view is added,
                // so the coordinator receives the params class it lays out with.
                contentView.LayoutParameters = new CoordinatorLayout.LayoutParams(width, height);
                coordinatorLayout.AddView(contentView);
                // AppBarLayout is not set here, so callers get null for it on the master-detail
                // path.
                var factoryElements = new MainLayoutElements
                {
                    RootLayout = rootLayout,
                    OverlayLayout = overlayLayout,
                    CoordinatorLayout = coordinatorLayout,
                    MainLayout = mainLayout,
                    FooterLayout = footerLayout,
                    Toolbar = toolbar,
                    CollapsingToolbarLayout = collapsingToolbarLayout,
                    FloatingActionButtons = CreateFloatingActionButtons(viewContext, coordinatorLayout),

                };
                return factoryElements;
            }
            // This path handles all other fragments, including those inside a split parent and
            // those with no parent fragment at all.
            Toolbar newToolbar = null;
            CollapsingToolbarLayout newCollapsingToolbarLayout = null;
            ToolbarSettings newToolbarSettings = fragmentBase.ToolbarSettings;
            var newContext = fragmentBase.Activity;
            var newRootLayout = new FrameLayout(newContext) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
            var newMainLayout = new LinearLayout(newContext) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent), Orientation = Orientation.Vertical };
            // From here the tree matches the first path, with an app bar added as the
            // coordinator's first child.
            var newCoordinatorLayout = new CoordinatorLayout(newContext) { Id = fragmentBase.CoordinatorLayoutId, LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent, 1f) };
            // Default mode wraps the toolbar's height. Collapsing mode uses the configured
            // expanded height in dp, converted to pixels.
            var newAppBar = new AppBarLayout(newContext) { Id = fragmentBase.AppBarLayoutId, LayoutParameters = new CoordinatorLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, newToolbarSettings.Mode == ToolbarMode.Default ? ViewGroup.LayoutParams.WrapContent : newContext.ConvertDpToPixel(newToolbarSettings.CollapsingToolbarSettings.ExpandedHeight)) { Behavior = new AppBarLayout.Behavior() } };
            var newFooterLayout = new LinearLayout(newContext) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent), Orientation = Orientation.Vertical };
            var newOverlayLayout = new FrameLayout(newContext) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent), Alpha = 0, Visibility = ViewStates.Gone };
            newOverlayLayout.SetBackground(new ColorDrawable(global::Android.Graphics.Color.Black));

            // If the activity is not an AppCompatActivityBase, no toolbar is attached. The app bar
            // is still added empty, and it is initialized with a null toolbar and a null
            // collapsing layout.
            var newActivity = newContext as AppCompatActivityBase;

            if (newActivity != null)
            {
                // Decides whether this fragment gets its own toolbar. Under a split parent, a
                // fragment that is not a recycler view always gets one, and a recycler view
                // fragment follows UseIndependentToolbar. Elsewhere, only recycler view fragments
                // with UseIndependentToolbar set get one, and every other fragment shares the
                // activity's toolbar.
                var createSeparateToolbar = false;

                if (fragmentBase.ParentFragment is ISplitFragment)
                {
                    if (!(fragmentBase is IRecyclerViewFragment))
                        createSeparateToolbar = true;
                    else
                    {
                        var recyclerViewFragment = fragmentBase as IRecyclerViewFragment;
                        if (recyclerViewFragment != null)
                            createSeparateToolbar = recyclerViewFragment.UseIndependentToolbar;
                    }
                }
                else
                {
                    var recyclerViewFragment = fragmentBase as IRecyclerViewFragment;
                    if (recyclerViewFragment != null)
                        createSeparateToolbar = recyclerViewFragment.UseIndependentToolbar;
                }
                //if we have to create a new toolbar
                if (createSeparateToolbar)
                {
                    //create and setup toolbar
                    newToolbar = new ToolbarFactory().Create(newContext, Resource.Id.toolbar, newToolbarSettings);
                    // Set only on toolbars built here. Toolbars taken from the activity in the
                    // other branch never have this flag touched.
                    newToolbar.IsIndependent = true;

                    if (newToolbarSettings.Mode == ToolbarMode.Default)
                    {
                        // The toolbar goes into the app bar first and settings are applied
                        // afterwards. The collapsing branch below keeps the same order.
                        newAppBar.AttachSimpleToolbar(newToolbar, newToolbarSettings, viewContext);

                        newToolbar.ApplyToolbarSettings(newToolbarSettings);
                    }
                    else if (newToolbarSettings.Mode == ToolbarMode.Collapsing)
                    {
                        newCollapsingToolbarLayout =
                            new CollapsingToolbarFactory().Create(newContext, Resource.Id.collapsing_toolbar_layout);

                        // Reset runs before attaching, as the shared branch also does with the
                        // activity's collapsing layout.
                        newCollapsingToolbarLayout.Reset();
                        newAppBar.AttachCollapsingToolbar(newCollapsingToolbarLayout, newToolbar, newToolbarSettings, viewContext);
                        // toolbar must be added to collapsing toolbar layout to properly set its params
                        newToolbar.ApplyToolbarSettings(newToolbarSettings);
                        // add applying setttings after toolbar is added to collapsingtoolbarlayout
                        if (newToolbarSettings.Mode == ToolbarMode.Collapsing)
                            newCollapsingToolbarLayout.ApplyToolbarSettings(newToolbarSettings);
                    }
                }
                else
                {
                    //create and setup toolbar
                    if (newToolbarSettings.Mode == ToolbarMode.Default)
                    {
                        // The activity's single toolbar is moved into this fragment's new app bar.
                        // It is detached first because a view that still has a parent, such as an
                        // earlier fragment's app bar, cannot be added elsewhere.
                        newToolbar = newActivity.Toolbar;
                        if (newToolbar != null)
                        {
                            newToolbar.RemoveFromParent();
                            newToolbar.Reset();
                        }
                        // The activity reinitializes the toolbar after it has been detached and
                        // reset, before the app bar takes it.
                        newActivity.InitializeToolbar(newToolbar);

                        // The app bar now owns the shared toolbar until a later Create call
                        // detaches it again.
                        newAppBar.AttachSimpleToolbar(newToolbar, newToolbarSettings, viewContext);
                    }
                    else if (newToolbarSettings.Mode == ToolbarMode.Collapsing)
                    {
                        // Collapsing mode takes the activity's CollapsingToolbar property rather
                        // than Toolbar, and goes through the same detach, reset and initialize
                        // steps.
                        newToolbar = newActivity.CollapsingToolbar;
                        if (newToolbar != null)
                        {
                            newToolbar.RemoveFromParent();
                            newToolbar.Reset();
                        }
                        newActivity.InitializeToolbar(newToolbar);
                        newCollapsingToolbarLayout = newActivity.CollapsingToolbarLayout;
                        // If the activity has no collapsing layout, the toolbar is initialized but
                        // nothing is attached to the app bar.
                        if (newCollapsingToolbarLayout != null)
                        {
                            newCollapsingToolbarLayout.Reset();
                            newAppBar.AttachCollapsingToolbar(newCollapsingToolbarLayout, newToolbar, newToolbarSettings, viewContext);
                        }
                    }

                    // Background animation is turned off on the shared toolbar when the activity
                    // implements ISearchActivity.
                    if (newContext is ISearchActivity)
                        newToolbar.EnableBackgroundAnimation = false;

                    // On the shared branch, settings are applied through the activity. Independent
                    // toolbars get them applied directly instead.
                    newActivity.ApplyToolbarSettings(newToolbarSettings);
                }
            }
            newRootLayout.AddView(newMainLayout);
            newRootLayout.AddView(newOverlayLayout);
            newMainLayout.AddView(newCoordinatorLayout);
            newMainLayout.AddView(newFooterLayout);
            // The app bar is added before the content, so it is the coordinator's first child, and
            // then it is handed to the coordinator's Initialize.
            newCoordinatorLayout.AddView(newAppBar);
            newCoordinatorLayout.Initialize(newAppBar);
            int newWidth = ViewGroup.LayoutParams.MatchParent;
            int newHeight = ViewGroup.LayoutParams.MatchParent;
            if (contentView.LayoutParameters != null)
            {
                newWidth = contentView.LayoutParameters.Width;
                newHeight = contentView.LayoutParameters.Height;
            }
            contentView.LayoutParameters = new CoordinatorLayout.LayoutParams(newWidth, newHeight);
            // The content is added after the app bar and gets the same width and height carry-over
            // as on the first path.
            newCoordinatorLayout.AddView(contentView);
            // Runs after the content is in place. The collapsing layout and toolbar passed here
            // are null whenever no branch above set them.
            newAppBar.Initialize(newCollapsingToolbarLayout, newToolbar);
            if (newCollapsingToolbarLayout != null)
                newCollapsingToolbarLayout.Initialize(newToolbar);
            // Unlike the first path, this result includes the AppBarLayout.
            return new MainLayoutElements
            {
                RootLayout = newRootLayout,
                OverlayLayout = newOverlayLayout,
                AppBarLayout = newAppBar,
                CoordinatorLayout = newCoordinatorLayout,
                MainLayout = newMainLayout,
                FooterLayout = newFooterLayout,
                Toolbar = newToolbar,
                CollapsingToolbarLayout = newCollapsingToolbarLayout,
                FloatingActionButtons = CreateFloatingActionButtons(viewContext, newCoordinatorLayout)
            };
        }

        /// <summary>
        /// Returns null, not an empty list, when the context is not a FragmentBase or the fragment
        /// has no button models. Otherwise it returns one entry per model.
        /// </summary>
        internal List<FloatingActionButton> CreateFloatingActionButtons(IViewContext viewContext, CoordinatorLayout coordinatorLayout)
        {
            var fragmentBase = viewContext as FragmentBase;

            // Group order is fixed: BottomRight, BottomLeft, BottomCenter, TopRight, TopLeft,
            // TopCenter. Within each group, models keep their declared order.
            List<FloatingActionButton> result = null;

            if (fragmentBase != null)
            {
                var context = fragmentBase.Activity;
                if (fragmentBase.FloatingActionButtons != null)
                {
                    result = new List<FloatingActionButton>();

                    // Each position is laid out on its own, so stacking offsets in one group never
                    // move buttons in another.
                    result.AddRange(CreateFloatingActionButtons(context, fragmentBase, coordinatorLayout, FloatingActionButtonPosition.BottomRight));
                    result.AddRange(CreateFloatingActionButtons(context, fragmentBase, coordinatorLayout, FloatingActionButtonPosition.BottomLeft));
                    result.AddRange(CreateFloatingActionButtons(context, fragmentBase, coordinatorLayout, FloatingActionButtonPosition.BottomCenter));
                    result.AddRange(CreateFloatingActionButtons(context, fragmentBase, coordinatorLayout, FloatingActionButtonPosition.TopRight));
                    result.AddRange(CreateFloatingActionButtons(context, fragmentBase, coordinatorLayout, FloatingActionButtonPosition.TopLeft));
                    result.AddRange(CreateFloatingActionButtons(context, fragmentBase, coordinatorLayout, FloatingActionButtonPosition.TopCenter));
                }
            }

            return result;
        }

        /// <summary>
        /// Builds, adds to the coordinator and returns the buttons for one position, in model
        /// order. It returns an empty list when no model has that position.
        /// </summary>
        private List<FloatingActionButton> CreateFloatingActionButtons(Context context, FragmentBase fragmentBase, CoordinatorLayout coordinatorLayout, FloatingActionButtonPosition position)
        {
            var result = new List<FloatingActionButton>();
            var buttons = fragmentBase.FloatingActionButtons.Where(o => o.Position == position).ToList();

            // Center groups double every horizontal step. For example, a first BottomCenter button
            // with left margin 16 and width 56 sets the Right offset to (16 + 56) × 2 = 144 dp.
            var division = position == FloatingActionButtonPosition.BottomCenter || position == FloatingActionButtonPosition.TopCenter ? 2 : 1;
            // Set once the first button has been placed, then used to tell the seeding step apart
            // from accumulation.
            var first = true;
            // Running offsets in dp, one for each stacking direction: Up uses marginHorizontalTop,
            // Down uses marginHorizontalDown, Left uses marginVerticalLeft and Right uses
            // marginVerticalRight. All four start at zero, so the first button sits at its own
            // margins.
            var marginHorizontalTop = 0;
            var marginHorizontalDown = 0;
            var marginVerticalLeft = 0;
            var marginVerticalRight = 0;

            foreach (var fab in buttons)
            {
                // Extra margins for this button only. They are added to the model's margins before
                // conversion to pixels.
                var marginTop = 0;
                var marginLeft = 0;
                var marginRight = 0;
                var marginBottom = 0;
                // An offset goes onto the margin at the group's anchored edge. A positive value
                // moves the button away from that edge, and a negative value moves it past the
                // edge. Center groups grow the right margin for Left and the left margin for
                // Right. A button with no Direction matches no case and gets no offset.
                switch (position)
                {
                    // Example: the first BottomRight button has bottom margin 16 and height 56, so
                    // the Up offset becomes 72. A second Up button with bottom margin 16 lands at
                    // 16 + 72 = 88 dp, which is just above the first.
                    case FloatingActionButtonPosition.BottomRight:
                        switch (fab.Direction)
                        {
                            case FloatingActionButtonDirection.Up:
                                marginBottom = marginHorizontalTop;
                                break;
                            case FloatingActionButtonDirection.Down:
                                // Down from a bottom corner uses a negative bottom margin. An
                                // offset of 72 gives the next button a bottom margin of its own
                                // value minus 72.
                                marginBottom = -marginHorizontalDown;
                                break;
                            case FloatingActionButtonDirection.Left:
                                marginRight = marginVerticalLeft;
                                break;
                            case FloatingActionButtonDirection.Right:
                                marginRight = -marginVerticalRight;
                                break;
                        }
                        break;

                    case FloatingActionButtonPosition.BottomCenter:
                        switch (fab.Direction)
                        {
                            case FloatingActionButtonDirection.Up:
                                marginBottom = marginHorizontalTop;
                                break;
                            case FloatingActionButtonDirection.Down:
                                marginBottom = -marginHorizontalDown;
                                break;
                            case FloatingActionButtonDirection.Left:
                                marginRight = marginVerticalLeft;
                                break;
                            case FloatingActionButtonDirection.Right:
                                marginLeft = marginVerticalRight;
                                break;
                        }
                        break;

                    // Left-anchored groups mirror the right ones. Left becomes a negative left
                    // margin and Right becomes a positive one.
                    case FloatingActionButtonPosition.BottomLeft:
                        switch (fab.Direction)
                        {
                            case FloatingActionButtonDirection.Up:
                                marginBottom = marginHorizontalTop;
                                break;
                            case FloatingActionButtonDirection.Down:
                                marginBottom = -marginHorizontalDown;
                                break;
                            case FloatingActionButtonDirection.Left:
                                marginLeft = -marginVerticalLeft;
                                break;
                            case FloatingActionButtonDirection.Right:
                                marginLeft = marginVerticalRight;
                                break;
                        }
                        break;

                    // Top groups flip the vertical signs. Up becomes a negative top margin and
                    // Down becomes a positive one.
                    case FloatingActionButtonPosition.TopRight:
                        switch (fab.Direction)
                        {
                            case FloatingActionButtonDirection.Up:
                                marginTop = -marginHorizontalTop;
                                break;
                            case FloatingActionButtonDirection.Down:
                                marginTop = marginHorizontalDown;
                                break;
                            case FloatingActionButtonDirection.Left:
                                marginRight = marginVerticalLeft;
                                break;
                            case FloatingActionButtonDirection.Right:
                                marginRight = -marginVerticalRight;
                                break;
                        }
                        break;

                    case FloatingActionButtonPosition.TopCenter:
                        switch (fab.Direction)
                        {
                            case FloatingActionButtonDirection.Up:
                                marginTop = -marginHorizontalTop;
                                break;
                            case FloatingActionButtonDirection.Down:
                                marginTop = marginHorizontalDown;
                                break;
                            case FloatingActionButtonDirection.Left:
                                marginRight = marginVerticalLeft;
                                break;
                            case FloatingActionButtonDirection.Right:
                                marginLeft = marginVerticalRight;
                                break;
                        }
                        break;

                    case FloatingActionButtonPosition.TopLeft:
                        switch (fab.Direction)
                        {
                            case FloatingActionButtonDirection.Up:
                                marginTop = -marginHorizontalTop;
                                break;
                            case FloatingActionButtonDirection.Down:
                                marginTop = marginHorizontalDown;
                                break;
                            case FloatingActionButtonDirection.Left:
                                marginLeft = -marginVerticalLeft;
                                break;
                            case FloatingActionButtonDirection.Right:
                                marginLeft = marginVerticalRight;
                                break;
                        }
                        break;
                }

                
                // adjust for screen density
                var width = context.ConvertDpToPixel(fab.ResolvedWidth);
                var height = context.ConvertDpToPixel(fab.ResolvedHeight);
                // Stacking offsets are added in dp before conversion, so a single conversion
                // covers both the model margin and the offset.
                var left = context.ConvertDpToPixel(fab.ResolvedMarginLeft + marginLeft);
                var top = context.ConvertDpToPixel(fab.ResolvedMarginTop + marginTop);
                var right = context.ConvertDpToPixel(fab.ResolvedMarginRight + marginRight);
                var bottom = context.ConvertDpToPixel(fab.ResolvedMarginBottom + marginBottom);

                // create the view and set layout properties
                var layoutParams = new CoordinatorLayout.LayoutParams(width, height);
                // Only buttons that ask for it get the scroll-hiding behavior. All others have no
                // behavior on their params.
                if (fab.HideOnScrollUp)
                {
                    layoutParams.Behavior = new FloatingActionButtonBehavior();
                }
                // With an anchor, the button is placed against the anchor view using the anchor
                // gravity, and Gravity is left unset. Without one, it is placed in the coordinator
                // by its own gravity.
                if (fab.AnchorId.HasValue)
                {
                    layoutParams.AnchorId = fab.AnchorId.Value;
                    layoutParams.AnchorGravity = fab.ResolvedAnchorGravity;
                }
                else
                    layoutParams.Gravity = fab.ResolvedGravity;

                // set margins
                layoutParams.SetMargins(left, top, right, bottom);

                // create UI component
                var floatingActionButton = new Controls.FloatingActionButton(context)
                {
                    LayoutParameters = layoutParams,
                    ComponentModel = fab,
                    HostFragment = fragmentBase
                };

                // set properties
                if (fab.IconId > 0)
                    floatingActionButton.SetImageResource(fab.IconId);
                else if (fab.CommandItemType.HasValue)
                {
                    // An explicit IconId takes precedence. Otherwise the command type picks a
                    // built-in icon, and types not listed here, including Favorite, get no image
                    // at this step.
                    if (fab.CommandItemType == Crosslight.CommandItemType.Action)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_action);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Add)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_add);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Bookmark)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_bookmark);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Camera)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_camera);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Cancel)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_cancel);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Compose)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_write);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Done)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_done);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Edit)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_edit);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.FastForward)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_fastforward);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Organize)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_organize);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Pause)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_pause);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Play)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_play);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Redo)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_redo);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Refresh)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_refresh);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Reply)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_reply);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Rewind)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_rewind);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Save)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_save);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Search)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_search);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Stop)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_stop);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Trash)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_trash);
                    else if (fab.CommandItemType == Crosslight.CommandItemType.Undo)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_undo);
                }

                // A Favorite toggle shows the unfavourite icon when it has no IconId. It also
                // fills any missing checked and unchecked icon ids on the model itself, so those
                // values persist on the model after this call.
                if (fab.CommandItemType == Crosslight.CommandItemType.Favorite && fab.IsToggle)
                {
                    if (fab.IconId == 0)
                        floatingActionButton.SetImageResource(Resource.Drawable.ic_bar_unfavourite);
                    if (fab.CheckedIconId == 0)
                        fab.CheckedIconId = Resource.Drawable.ic_bar_favourite;
                    if (fab.UnCheckedIconId == 0)
                        fab.UnCheckedIconId = Resource.Drawable.ic_bar_unfavourite;
                }

                // add to the parent
                coordinatorLayout.AddView(floatingActionButton);
                // The button appears in the coordinator and in the result in model order, and the
                // model's View is pointed at it.
                result.Add(floatingActionButton);

                // configure child positions
                fab.View = floatingActionButton;

                // The group's first button seeds all four offsets from its own size and margins,
                // whatever its Direction. With margins of 16 and a 56 × 56 size, every offset
                // becomes 72 in a corner group and 144 for the horizontal offsets in a center
                // group.
                if (first)
                {
                    first = false;
                    marginVerticalRight = (fab.ResolvedMarginLeft + fab.ResolvedWidth) * division;
                    marginHorizontalDown = fab.ResolvedMarginTop + fab.ResolvedHeight;
                    marginHorizontalTop = fab.ResolvedMarginBottom + fab.ResolvedHeight;
                    marginVerticalLeft = (fab.ResolvedMarginRight + fab.ResolvedWidth) * division;
                    continue;
                }

                // A later button with no Direction is placed at its own margins and advances no
                // offset.
                if (!fab.Direction.HasValue)
                    continue;

                // Each later button grows only the offset for its own direction, so Up and Left
                // chains from one corner extend independently. For example, a Left offset of 72
                // plus a button with right margin 8 and width 40 becomes 120 in a corner group.
                switch (fab.Direction.Value)
                {
                    case FloatingActionButtonDirection.Up:
                        marginHorizontalTop += fab.ResolvedMarginBottom + fab.ResolvedHeight;
                        break;
                    case FloatingActionButtonDirection.Down:
                        marginHorizontalDown += fab.ResolvedMarginTop + fab.ResolvedHeight;
                        break;
                    case FloatingActionButtonDirection.Left:
                        marginVerticalLeft += (fab.ResolvedMarginRight + fab.ResolvedWidth) * division;
                        break;
                    case FloatingActionButtonDirection.Right:
                        marginVerticalRight += (fab.ResolvedMarginLeft + fab.ResolvedWidth) * division;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Carries the built views back to the caller. AppBarLayout is null on the master-detail
        /// path, Toolbar and CollapsingToolbarLayout may be null, and FloatingActionButtons is null
        /// when the fragment has no button models.
        /// </summary>
        internal class MainLayoutElements
        {
            internal AppBarLayout AppBarLayout { get; set; }
            internal CollapsingToolbarLayout CollapsingToolbarLayout { get; set; }
            internal CoordinatorLayout CoordinatorLayout { get; set; }
            internal List<FloatingActionButton> FloatingActionButtons { get; set; }
            internal LinearLayout FooterLayout { get; set; }
            internal LinearLayout MainLayout { get; set; }
            internal FrameLayout OverlayLayout { get; set; }
            internal FrameLayout RootLayout { get; set; }
            internal Toolbar Toolbar { get; set; }
        }
    }
}
