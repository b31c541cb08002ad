/*
 * Supplies two sentinel objects, NegativeValue and UnsetValue, which code compares by reference to
 * mark special filter values; FilterDescriptor starts its Value at UnsetValue and shows it as
 * <Unset>.
 */
namespace Intersoft.Crosslight.Data.ComponentModel
{
    public class FilterValue
    {
        #region Static Properties

        public static object NegativeValue
        {
            get
            {
                return NegativeValueMarker.Instance;
            }
        }

        /// <summary>
        /// Gets the unset filter value.
        /// </summary>
        public static object UnsetValue
        {
            get
            {
                return UnsetValueMarker.Instance;
            }
        }

        #endregion

        #region Nested Types

        /// <summary>
        /// Private and sealed, so no outside code can create another instance; its static
        /// constructor creates the single instance that the property returns.
        /// </summary>
        private sealed class NegativeValueMarker
        {
            static NegativeValueMarker()
            {
                Instance = new NegativeValueMarker();
            }

            internal static NegativeValueMarker Instance { get; private set; }

            #region Object Overrides

            /// <summary>
            /// Renders the marker as empty text.
            /// </summary>
            public override string ToString()
            {
                return string.Empty;
            }

            #endregion
        }

        private sealed class UnsetValueMarker
        {
            static UnsetValueMarker()
            {
                Instance = new UnsetValueMarker();
            }

            internal static UnsetValueMarker Instance { get; private set; }

            #region Object Overrides

            /// <summary>
            /// Returns empty text like the negative marker, so the two can only be told apart by
            /// reference.
            /// </summary>
            public override string ToString()
            {
                return string.Empty;
            }

            #endregion
        }

        #endregion
    }
}
