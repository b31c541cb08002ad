namespace Intersoft.Crosslight
{
    /// <summary>
    /// The standard kinds of command items (toolbar and action buttons), each shown with the
    /// platform's icon for it.
    /// </summary>
    public enum CommandItemType
    {
        Action,
        Add,
        Bookmark,
        Bookmarks,
        Camera,
        Cancel,
        Clear,
        Compose,
        Deselect,
        Done,
        Edit,
        FastForward,
        Favorite,
        Filter,
        Organize,
        Pause,
        Play,
        Redo,
        Refresh,
        Reply,
        Rewind,
        Save,
        Search,
        Stop,
        Trash,
        Undo
    }
}
