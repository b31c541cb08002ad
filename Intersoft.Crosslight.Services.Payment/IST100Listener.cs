/*
 * Extends the peripheral listener contract with card reader callbacks, such as APDU, magnetic
 * swipe, PIN block, AID selection, go-online and serial status. Most callbacks pass reader values
 * as single strings or string-keyed dictionaries.
 */
using System;
using System.Collections.Generic;
using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;

namespace Intersoft.Crosslight.Services.Payment
{
    public interface IST100Listener : IPeripheralListener
    {
        void OnReceiveAPDUResponse(String args0);

        void OnReceiveDeviceAddress(String args0);

        void OnReceiveMagSwipeResponse(IDictionary<String, String> parameters);

        void OnReceiveNameConnectedDevice(String args0);

        void OnReceivePinBlockResponse(IDictionary<String, String> parameters);

        /// <summary>
        /// The only callback that receives both a parameter dictionary and a separate EMV data
        /// string.
        /// </summary>
        void OnReceiveRequestGoOnline(IDictionary<String, String> parameters, String emvData);

        void OnReceiveResponseReader(IDictionary<String, String> parameters);

        void OnReceiveSelectAIDs(IDictionary<String, String> parameters);

        void OnReceiveSerialStatus(CardReaderState status);

        void OnReceiveStatusResponse(String args0);
    }
}
