/*
 * Holds the implementor's six handler fields, one for each listener callback, and three event-args
 * types. Each event-args type carries the single boolean passed by the low-battery, overheated or
 * paper-ready callback. The handlers are plain public fields rather than events, so callers assign
 * or combine them directly, and the implementor reads them each time Java calls in.
 */
namespace Com.Datecs.Api.Printer {
    public partial class ProtocolAdapter {
        internal partial class IChannelListenerImplementor {
            /// <summary>
            /// While a field is null, the implementor ignores the matching callback.
            /// </summary>
            public System.EventHandler<LowBatteryEventArgs> OnLowBatteryHandler;
            public System.EventHandler<OverHeatedEventArgs> OnOverHeatedHandler;
            public System.EventHandler<PaperReadyEventArgs> OnPaperReadyHandler;
            public System.EventHandler OnReadBarcodeHandler;
            public System.EventHandler OnReadCardHandler;
            public System.EventHandler OnReadEncryptedCardHandler;
        }
        
        public partial class LowBatteryEventArgs : System.EventArgs {
            /// <summary>
            /// The flag is set only here, and P0 has no setter, so it cannot change after
            /// construction.
            /// </summary>
            public LowBatteryEventArgs (bool p0)
            {
                this.p0 = p0;
            }
            
            bool p0;
            public bool P0 {
                get { return p0; }
            }
        }
        
        public partial class OverHeatedEventArgs : System.EventArgs {
            public OverHeatedEventArgs (bool p0)
            {
                this.p0 = p0;
            }
            
            bool p0;
            public bool P0 {
                get { return p0; }
            }
        }
        
        public partial class PaperReadyEventArgs : System.EventArgs {
            public PaperReadyEventArgs (bool p0)
            {
                this.p0 = p0;
            }
            
            bool p0;
            public bool P0 {
                get { return p0; }
            }
        }
    }
}
