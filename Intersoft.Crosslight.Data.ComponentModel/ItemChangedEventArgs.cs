namespace Intersoft.Crosslight.Data.ComponentModel
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Provides data for the ItemChanged event.
    /// </summary>
    public class ItemChangedEventArgs : EventArgs
    {
        #region Fields

        private readonly object changedItem;
        private readonly string changedPropertyName;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ItemChangedEventArgs class.
        /// </summary>
        /// <param name="item">The item using this event data.</param>
        /// <param name="propertyName">The name of the changed property.</param>
        public ItemChangedEventArgs(object item, string propertyName)
        {
            // A null item fails this test too, so it throws ArgumentException rather than
            // ArgumentNullException. The property name is not checked and may be null.
            if (!(item is INotifyPropertyChanged))
            {
                throw new ArgumentException("Argument must be INotifyPropertyChanged", "item");
            }

            this.changedItem         = item;
            this.changedPropertyName = propertyName;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets item associated with the event.
        /// </summary>
        public object Item
        {
            get
            {
                return this.changedItem;
            }
        }

        /// <summary>
        /// Gets the name of the property that raised the event.
        /// </summary>
        public string PropertyName
        {
            get
            {
                return this.changedPropertyName;
            }
        }

        #endregion
    }

    /// <summary>
    /// Provides data for the ItemChanged event and supports the item associated with the event to be of a specified type.
    /// </summary>
    /// <typeparam name="T">The type of the item associated with the event.</typeparam>
    public class ItemChangedEventArgs<T> : ItemChangedEventArgs
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ItemChangedEventArgs class.
        /// </summary>
        /// <param name="item">The item using this event data.</param>
        /// <param name="propertyName">The name of the changed property.</param>
        public ItemChangedEventArgs(T item, string propertyName) : base(item, propertyName)
        {
        }

        #endregion
        
        #region Public Properties

        /// <summary>
        /// Gets item associated with the event.
        /// </summary>
        public new T Item
        {
            get
            {
                // Cannot fail, since the only constructor stores a T. T has no constraint, so a T
                // lacking INotifyPropertyChanged is only rejected at run time by the base
                // constructor.
                return (T)base.Item;
            }
        }

        #endregion
    }
}
