namespace cyleTec.ViewModels
{
    /// <summary>
    /// One choice of a filter list: the text shown and the value it filters by.
    /// </summary>
    public class FilterOption
    {
        public FilterOption(string name, object value)
        {
            this.Name = name;
            this.Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
