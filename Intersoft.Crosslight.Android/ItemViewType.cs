namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// View types that the list adapter reports for its rows: an item with the plain item layout is
    /// Normal (group headers are 0, items with a templated layout count on from Normal).
    /// </summary>
    public static class ItemViewType
    {
        public const int Normal = 1;
    }
}
