namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// A class that wraps the contextual action bar (CAB) settings.
    /// </summary>
    public class ContextualActionBarSettings
    {
        /// <summary>
        /// Resource ids for the contextual action bar; zero means not set.
        /// </summary>
        private int actionBarLayoutId;
        private int menuCheckAllId;
        private int menuMoreId;
        private int popupMenuLayoutId;

        /// <summary>
        /// Gets or sets the resource id for the action menu layout.
        /// </summary>
        public int ActionBarLayoutId
        {
            get { return this.actionBarLayoutId; }
            set { this.actionBarLayoutId = value; }
        }

        /// <summary>
        /// Gets or sets the resource id for the menu check all id.
        /// </summary>
        public int MenuCheckAllId
        {
            get { return this.menuCheckAllId; }
            set { this.menuCheckAllId = value; }
        }

        /// <summary>
        /// Gets or sets the resource id for the menu more id.
        /// </summary>
        public int MenuMoreId
        {
            get { return this.menuMoreId; }
            set { this.menuMoreId = value; }
        }

        /// <summary>
        /// Gets or sets the resource id for the popup menu layout.
        /// </summary>
        public int PopupMenuLayoutId
        {
            get { return this.popupMenuLayoutId; }
            set { this.popupMenuLayoutId = value; }
        }
    }
}
