using System;
using System.Collections.ObjectModel;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Intersoft.Crosslight.Android.v7.ComponentModels;

namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// Defaults to the AppCompat check button drawable with color filtering on; a null Color leaves
    /// the choice of tint to the code that reads these settings.
    /// </summary>
    public class SelectorSettings
    {
        #region Constructors
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SelectorSettings()
        {
            // Resource id from the AppCompat library resources merged into this assembly's
            // Resource class.
            IconId = Resource.Drawable.abc_btn_check_material;
            EnableColorFilter = true;
        }
        
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Gets or sets the color of the selector.
        /// </summary>
        public Color? Color { get; set; }

        /// <summary>
        /// Gets or sets the selector icon ID.
        /// </summary>
        public int IconId { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether to use color filter on the selector's icon.
        /// </summary>
        public bool EnableColorFilter { get; set; }
        
        #endregion
        
    }
    
    /// <summary>
    /// BarItem defines a settings for the Contextual/Floating Toolbar items. It specifies on how the items 
    /// will behave and what kind of information it will show.
    /// </summary>    
    public class BarItem
    {
        /// <summary>
        /// Nullable so that an item built from a name and title carries no command type, and an
        /// item built from a command type can be told apart.
        /// </summary>
        private Crosslight.CommandItemType? _commandItemType;
        private Drawable _iconDrawable;
        private int _iconId;
        private bool _isCheckable;
        private bool _isChecked;
        private string _name;
        private ShowAsAction? _showAsAction;
        private string _title;
        
        #region Constructors

        /// <summary>
        /// Creates new instance of BarItem object with the specified values.
        /// </summary>
        /// <param name="name">Specifies the name of the bar item which will be used later for referencing to the generated menu item.</param>
        /// <param name="title">Specifies the title of the bar item.</param>
        public BarItem(string name, string title)
        {
            // Every constructor ends with ShowAsAction set to Always, so a new item is shown as an
            // action button unless a caller changes it.
            this.Name = name;
            this.Title = title;
            this.ShowAsAction = global::Android.Views.ShowAsAction.Always;
        }

        /// <summary>
        /// Creates new instance of BarItem object with the specified values.
        /// </summary>
        /// <param name="name">Specifies the name of the bar item which will be used later for referencing to the generated menu item.</param>
        /// <param name="title">Specifies the title of the bar item.</param>
        /// <param name="iconId">Specifies the icon id of the bar item as an integer.</param>
        public BarItem(string name, string title, int iconId): this(name, title)
        {
            // An IconId of zero, the default, means no icon id was given.
            this.IconId = iconId;
        }

        /// <summary>
        /// Creates new instance of BarItem object with the specified values.
        /// </summary>
        /// <param name="name">Specifies the name of the bar item which will be used later for referencing to the generated menu item.</param>
        /// <param name="title">Specifies the title of the bar item.</param>
        /// <param name="iconDrawable">Specifies the icon of the bar item as a drawable.</param>
        public BarItem(string name, string title, Drawable iconDrawable)
            : this(name, title)
        {
            this.IconDrawable = iconDrawable;
        }

        /// <summary>
        /// Creates new instance of BarItem object with the specified values.
        /// </summary>
        /// <param name="name">Specifies the name of the bar item which will be used later for referencing to the generated menu item.</param>
        /// <param name="commandItemType">Specifies the built-in command to be activated when the item is clicked.</param>
        public BarItem(string name, Crosslight.CommandItemType commandItemType)
        {
            // This constructor does not chain to the name and title one, so Title stays null here.
            this.Name = name;
            this.CommandItemType = commandItemType;
            this.ShowAsAction = global::Android.Views.ShowAsAction.Always;
        }
        
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating the built-in command to be executed when the item is clicked.
        /// </summary>        
        public Crosslight.CommandItemType? CommandItemType
        {
            get { return _commandItemType; }
            set { _commandItemType = value; }
        }

        /// <summary>
        /// Gets or sets the drawable to be set as icon.
        /// </summary>
        public Drawable IconDrawable
        {
            get { return _iconDrawable; }
            set { _iconDrawable = value; }
        }

        /// <summary>
        /// Gets or sets the id of drawable to be set as icon.
        /// </summary>
        public int IconId
        {
            get { return _iconId; }
            set { _iconId = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the item is checkable.
        /// </summary>
        public bool IsCheckable
        {
            get { return _isCheckable; }
            set { _isCheckable = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the item is checked.
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set { _isChecked = value; }
        }

        /// <summary>
        /// Gets or sets the name of the item which will be used later for referencing to the generated menu item.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets the ShowAsAction enum which determines how the item will be shown in the menu.
        /// </summary>
        public ShowAsAction? ShowAsAction
        {
            get { return _showAsAction; }
            set { _showAsAction = value; }
        }

        /// <summary>
        /// Gets or sets the title of the item.
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        
        /// <summary>
        /// Gets the corresponding IMenuItem from the BarItem object.
        /// </summary>
        public IMenuItem MenuItem { get; set; }
        
        #endregion
    }

    /// <summary>
    /// This class handles events that occurs when the ContextualToolbar is active.
    /// Supplies the bridge between the ContextualToolbar and the Fragment/Android Native. 
    /// </summary>
    public class ContextualActionDelegate : Java.Lang.Object, ActionMode.ICallback
    {
        private ActionMode _actionMode;
        private ContextualToolbarSettings _settings;
        private IViewContext _viewContext;

        #region Constructors
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="viewContext">The ViewContext that is associated with the contextual actions.</param>
        /// <param name="settings">The ContextualToolbarSettings that shows the settings of the toolbar.</param>
        public ContextualActionDelegate(IViewContext viewContext, ContextualToolbarSettings settings)
        {
            Settings = settings;
            ViewContext = viewContext;
        }

        /// <summary>
        /// Constructor used internally by the runtime which allows inheritors to pass on the javaReference.
        /// </summary>
        protected ContextualActionDelegate(IntPtr handle, JniHandleOwnership transfer)
            :base(handle, transfer)
        { }
        
        #endregion
        
        #region Internal Properties
        
        /// <summary>
        /// Gets the ActionMode of the ContextualActionDelegate.
        /// </summary>
        public ActionMode ActionMode
        {
            get { return _actionMode; }
            private set { _actionMode = value; }
        }

        /// <summary>
        /// Gets the Activity that is associated with this ContextualAction.
        /// </summary>
        internal global::Android.App.Activity Activity
        {
            // A support Fragment yields its host activity, which is null while the fragment is
            // detached; otherwise the view context must itself be an Activity, or the result is
            // null.
            get { return ViewContext as Fragment != null ? (ViewContext as Fragment).Activity : ViewContext as global::Android.App.Activity; }
        }

        /// <summary>
        /// Gets the ToolbarSettings of the ContextualActionDelegate.
        /// </summary>
        public ContextualToolbarSettings Settings
        {
            get { return _settings; }
            private set { _settings = value; }
        }
        
        /// <summary>
        /// Gets the ViewContext that is associated with the shared action menu.
        /// </summary>
        public IViewContext ViewContext
        {
            get { return _viewContext; }
            private set { _viewContext = value; }
        }
        
        #endregion
        
        #region Internal Methods

        /// <summary>
        /// Tints the action mode close button, its title texts and the overflow button with
        /// Settings.ItemColor. The views are found by id and by their type names because the action
        /// mode bar builds them itself and offers no public API for them.
        /// </summary>
        private void InitializeContextualActions()
        {
            if (Activity == null)
                return;

            // The framework id is tried first, then the AppCompat id, because which one holds the
            // close button depends on whether the platform or AppCompat action bar is in use.
            int id = Activity.Resources.GetIdentifier("action_mode_close_button", "id", "android");
            View closeButton = Activity.FindViewById(id);

            if (closeButton == null)
            {
                id = Resource.Id.action_mode_close_button;
                closeButton = Activity.FindViewById(id);
            }

            if (closeButton != null)
            {
                ImageView closeButtonImageView = closeButton as ImageView;
                if (closeButtonImageView != null)
                {
                    PorterDuffColorFilter colorFilter = new PorterDuffColorFilter(Settings.ItemColor, PorterDuff.Mode.SrcIn);
                    // Alpha is forced to fully opaque so that the SrcIn filter shows the item
                    // color at full strength.
                    closeButtonImageView.Drawable.SetAlpha(255);
                    closeButtonImageView.Drawable.SetColorFilter(colorFilter);
                }

                ViewGroup closeButtonParent = closeButton.Parent as ViewGroup;
                if (closeButtonParent != null)
                {
                    // The first child of the close button's parent is taken as the title
                    // container, and every TextView in it gets the item color.
                    ViewGroup closeButtonParentFirstView = closeButtonParent.GetChildAt(0) as ViewGroup;
                    if (closeButtonParentFirstView != null)
                    {
                        for (int j = 0; j < closeButtonParentFirstView.ChildCount; j++)
                        {
                            TextView contextualActionTextView = closeButtonParentFirstView.GetChildAt(j) as TextView;
                            if (contextualActionTextView != null)
                                contextualActionTextView.SetTextColor(Settings.ItemColor);
                        }
                    }

                    // The search starts at index 1 to skip the title container, and stops after
                    // the first child whose type name contains "ActionMenuView".
                    for (int i = 1; i < closeButtonParent.ChildCount; i++)
                    {
                        ViewGroup actionMenuView = closeButtonParent.GetChildAt(i) as ViewGroup;
                        if (actionMenuView == null || !actionMenuView.ToString().Contains("ActionMenuView"))
                            continue;

                        for (int j = 0; j < actionMenuView.ChildCount; j++)
                        {
                            View overflowButton = actionMenuView.GetChildAt(j);
                            // The overflow button is recognised only by "Overflow" in its ToString
                            // output, so a changed class name makes this step do nothing.
                            if (overflowButton == null || !overflowButton.ToString().Contains("Overflow"))
                                continue;

                            ImageView overflowButtonImageView = overflowButton as ImageView;
                            if (overflowButtonImageView == null)
                                continue;

                            PorterDuffColorFilter colorFilter = new PorterDuffColorFilter(Settings.ItemColor, PorterDuff.Mode.SrcIn);
                            overflowButtonImageView.Drawable.SetAlpha(255);
                            overflowButtonImageView.Drawable.SetColorFilter(colorFilter);
                        }

                        break;
                    }
                }

                // After tinting the method returns; the re-post below happens only while the close
                // button cannot be found yet.
                return;
            }
            
            // The action mode views may not exist yet when the mode is created, so the whole
            // search is queued again on the UI thread. If the button never shows up, this keeps
            // re-queuing itself.
            ServiceProvider.GetService<IViewService>().RunOnUIThread(InitializeContextualActions);
        }
        
        #endregion
        
        #region ICallback overrides
        
        /// <summary>
        /// Called to report a user click on an action button.
        /// </summary>
        /// <param name="mode">The current ActionMode.</param>
        /// <param name="item">The item that was clicked.</param>
        /// <returns>True if this callback handled the event, false if the standard MenuItem invocation should continue.</returns>
        public virtual bool OnActionItemClicked(ActionMode mode, IMenuItem item)
        {
            // Every click goes through MenuCommandManager and reports the event as handled, so the
            // default menu item handling never runs.
            MenuCommandManager.ExecuteCommand(ViewContext, item);
            
            return true;
        }
        
        /// <summary>
        /// Called when action mode is first created. The menu supplied will be used to generate action buttons for the action mode.
        /// </summary>
        /// <param name="mode">The current ActionMode.</param>
        /// <param name="menu">The menu of the ActionMode.</param>
        /// <returns>True if action mode should be created.</returns>
        public virtual bool OnCreateActionMode(ActionMode mode, IMenu menu)
        {
            // Any action mode this delegate already started is finished first, so one delegate
            // never drives two modes.
            if (ActionMode != null)
                ActionMode.Finish();

            if (mode == null)
                return false;

            mode.Title = Settings.Title;
            mode.Subtitle = Settings.SubTitle;
            
            // A MenuId of zero or below means no custom menu, and nothing is inflated.
            if (Settings.MenuId > 0)
                mode.MenuInflater.Inflate(Settings.MenuId, menu);

            // Registration happens after inflation, so the inflated items are included; Unregister
            // in OnDestroyActionMode undoes it.
            MenuCommandManager.Register(ViewContext, menu);
            
            ActionMode = mode;

            // Must come after ActionMode is set and the menu is built, because the search looks
            // for the bar views that the mode creates.
            InitializeContextualActions();
            
            return true;
        }

        /// <summary>
        /// Called when an action mode is about to be exited and destroyed.
        /// </summary>
        /// <param name="mode">The current ActionMode betting destroyed.</param>
        public virtual void OnDestroyActionMode(ActionMode mode)
        {
            var menu = mode.Menu;
            MenuCommandManager.Unregister(menu);
            // Both are cleared after teardown, so this delegate cannot be reused. Any later call
            // that reads Settings will throw a NullReferenceException.
            ViewContext = null;

            Settings = null;
        }

        /// <summary>
        /// Called to refresh an action mode's action menu whenever it is invalidated.
        /// </summary>
        /// <param name="mode">The current ActionMode.</param>
        /// <param name="menu">The menu of the ActionMode.</param>
        /// <returns>True if the menu or action mode was updated, false otherwise.</returns>
        public virtual bool OnPrepareActionMode(ActionMode mode, IMenu menu)
        {
            // Reports an update only when a custom menu id is set.
            return Settings.MenuId > 0;
        }
        
        #endregion
    }
    
    /// <summary>
    /// Provides a Contextual Action Mode for RecyclerView. Inherits from ContextualActionDelegate.
    /// </summary>
    public class ContextualListActionDelegate : ContextualActionDelegate
    {
        #region Constructors
        
        /// <summary>
        /// Default Constructor.
        /// </summary>
        /// <param name="viewContext">The ViewContext hosting the ContextualListAction.</param>
        /// <param name="settings">The ListContextualToolbarSettings that shows the settings of the toolbar.</param>
        /// <param name="recyclerView">The RecyclerView of the contextual action.</param>
        public ContextualListActionDelegate(IViewContext viewContext, ListContextualToolbarSettings settings,
            RecyclerView recyclerView)
            :base(viewContext, settings)
        {
            this.RecyclerView = recyclerView;
        }

        /// <summary>
        /// Constructor used internally by the runtime which allows inheritors to pass on the javaReference.
        /// </summary>
        protected ContextualListActionDelegate(IntPtr handle, JniHandleOwnership transfer)
            :base(handle, transfer)
        { }
        
        #endregion
        
        #region Internal Properties
        
        /// <summary>
        /// Gets the recycler view adapter.
        /// </summary>
        public RecyclerViewAdapter Adapter
        {
            get { return RecyclerView != null ? RecyclerView.GetAdapter() as RecyclerViewAdapter : default(RecyclerViewAdapter); }
        }

        /// <summary>
        /// Gets the ListContextualToolbarSettings of the ContextualListActionMode.
        /// </summary>        
        public ListContextualToolbarSettings ListSettings
        {
            get { return Settings as ListContextualToolbarSettings; }
        }

        /// <summary>
        /// Gets the recycler view of the ContextualListActionMode.
        /// </summary>
        public RecyclerView RecyclerView { get; private set; }

        #endregion
        
        #region ViewContextualActionMode overrides
        
        /// <summary>
        /// Called to report a user click on an action button.
        /// </summary>
        /// <param name="mode">The current ActionMode.</param>
        /// <param name="item">The item that was clicked.</param>
        /// <returns>True if this callback handled the event, false if the standard MenuItem invocation should continue.</returns>
        public override bool OnActionItemClicked(ActionMode mode, IMenuItem item)
        {
            // The "All" item toggles select-all on the adapter, and the click still falls through
            // to the base command execution. Adapter must not be null here.
            if(Adapter.CheckAllMenuItem != null && item.ItemId == Adapter.CheckAllMenuItem.ItemId)
                Adapter.IsAllItemChecked = !Adapter.IsAllItemChecked;

            return base.OnActionItemClicked(mode, item);
        }
         
        /// <summary>
        /// Called when action mode is first created. The menu supplied will be used to generate action buttons for the action mode.
        /// </summary>
        /// <param name="mode">The current ActionMode.</param>
        /// <param name="menu">The menu of the ActionMode.</param>
        /// <returns>True if action mode should be created.</returns>
        public override bool OnCreateActionMode(ActionMode mode, IMenu menu)
        {
            // The base runs first so that the mode title, the inflated menu and the command
            // registration exist before the "All" item is added.
            bool result = base.OnCreateActionMode(mode, menu);

            if (mode != null && Adapter != null)
            {
                if(ListSettings != null && ListSettings.CheckAllEnabled)
                {
                    // The id -1000 is what OnActionItemClicked compares against to recognise the
                    // select-all item; order and group are both 0.
                    Adapter.CheckAllMenuItem = menu.Add(0, -1000, 0, "All");

                    Adapter.CheckAllMenuItem.SetIcon(Adapter.UncheckedIcon);
                }

                // The adapter keeps this delegate so it can react to the mode;
                // ResetContextualAction is expected to release it when the mode ends.
                Adapter.ActionMode = this;
                Adapter.ShowSelectors();
                Adapter.SynchronizeCheckAllState();
            }
           
            return result;
        }

        /// <summary>
        /// Called when an action mode is about to be exited and destroyed.
        /// </summary>
        /// <param name="mode">The current ActionMode betting destroyed.</param>
        public override void OnDestroyActionMode(ActionMode mode)
        {
            // Settings is already null after the base call, so only the adapter and RecyclerView
            // are used below.
            base.OnDestroyActionMode(mode);

            if (Adapter != null)
            {
                // Select-all is cleared before the reset, so the next action mode starts with
                // nothing checked.
                Adapter.IsAllItemChecked = false;

                Adapter.ResetContextualAction();
            }

            // Drops the reference to the RecyclerView; Adapter then returns null for the rest of
            // this object's life.
            RecyclerView = null;
        }

        #endregion
    }

    /// <summary>
    /// Provides basic settings for the Contextual Action Bar.
    /// </summary>
    public class ContextualToolbarSettings
    {
        #region Fields
        
        /// <summary>
        /// The default item color of the ContextualToolbarSettings.
        /// </summary>
        public static readonly Color DefaultItemColor = Color.White;
        
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ContextualToolbarSettings()
        {
            // A new settings object has white items, Default mode, an empty bar item list and a
            // MenuId of zero, meaning no custom menu.
            this.ItemColor = DefaultItemColor;
            this.Mode = ContextualMode.Default;

            this.BarItems = new ObservableCollection<BarItem>();
        }
        
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Gets or sets the collection of the toolbar items.
        /// </summary>
        public ObservableCollection<BarItem> BarItems { get; set; }

        /// <summary>
        /// Gets or sets a color that will be applied to Contextual Action Bar items.
        /// </summary>
        public Color ItemColor { get; set; }

        /// <summary>
        /// Gets or sets the Id of the menu to be used. Usable if to specify a custom menu.
        /// </summary>
        public int MenuId { get; set; }

        /// <summary>
        /// Gets or sets the mode of the ContextualToolbar.
        /// </summary>
        public ContextualMode Mode { get; set; }
        
        #endregion
        
        #region Title Properties
        
        /// <summary>
        /// Gets or sets the subtitle of the ContextualActionBar.
        /// </summary>
        public string SubTitle { get; set; }

        /// <summary>
        /// Gets or sets the title of the ContextualActionBar.
        /// </summary>
        public string Title { get; set; }
        
        #endregion
    }

    /// <summary>
    /// Setting for Contextual ActionBar/Toolbar when enabling Multiselect. 
    /// </summary>
    public class ListContextualToolbarSettings : ContextualToolbarSettings
    {
        /// <summary>
        /// Select-all is off by default and must be enabled by the caller.
        /// </summary>
        private bool _checkAllEnabled;
        private int _checkAllMargin;
        private int _checkedIconId;
        private int _uncheckedIconId;
        
        #region Constructors
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ListContextualToolbarSettings()
        {
            // AppCompat's first and last check-animation frames serve as the unchecked and checked
            // icons.
            this.CheckedIconId = Resource.Drawable.abc_btn_check_to_on_mtrl_015;
            this.UncheckedIconId = Resource.Drawable.abc_btn_check_to_on_mtrl_000;

            // The margin unit is not converted here; whatever reads it decides the unit.
            this.CheckAllMargin = 8;
        }
        
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Gets or sets a value to determine if the Select All item is enabled.
        /// </summary>
        public bool CheckAllEnabled
        {
            get { return _checkAllEnabled; }
            set { _checkAllEnabled = value; }
        }

        /// <summary>
        /// Gets or sets the margin of the select all menu item.
        /// </summary>
        public int CheckAllMargin
        {
            get { return _checkAllMargin; }
            set { _checkAllMargin = value; }
        }

        /// <summary>
        /// Gets or sets a resource id for the checked list item.
        /// </summary>
        public int CheckedIconId
        {
            get { return _checkedIconId; }
            set { _checkedIconId = value; }
        }
        
        /// <summary>
        /// Gets or sets a resource id for the unchecked list item.
        /// </summary>
        public int UncheckedIconId
        {
            get { return _uncheckedIconId; }
            set { _uncheckedIconId = value; }
        }
        
        #endregion
    }
}
