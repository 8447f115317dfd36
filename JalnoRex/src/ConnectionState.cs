using System;
using System.Net.NetworkInformation;

namespace JalnoRex
{
    /// <summary>
    /// Verfolgt, ob das Netzwerk verfügbar ist und ob der Server zuletzt erreicht wurde.
    /// </summary>
    internal class ConnectionState
    {
        private static readonly object FLock = new object();
        private static ConnectionState FSingleton;
        private static volatile bool FNetworkConnectionAvailable = NetworkInterface.GetIsNetworkAvailable();
        private volatile bool FServiceConnectionAvailable = true;

        /// <summary>
        /// Wird ausgelöst, wenn sich die Verfügbarkeit des Netzwerks ändert; Data ist der neue Zustand.
        /// </summary>
        public static event EventHandler<DataEventArgs<bool>> NetworkAvailabilityChanged;

        static ConnectionState()
        {
            NetworkChange.NetworkAvailabilityChanged += NetworkChange_NetworkAvailabilityChanged;
        }

        private ConnectionState()
        {
        }

        public static ConnectionState GetInstance()
        {
            lock (FLock)
            {
                if (FSingleton == null)
                    FSingleton = new ConnectionState();
                return FSingleton;
            }
        }

        public static bool NetworkConnectionAvailable
        {
            get { return FNetworkConnectionAvailable; }
        }

        /// <summary>
        /// false, wenn der letzte Aufruf des Servers an der Verbindung scheiterte.
        /// </summary>
        public bool ServiceConnectionAvailable
        {
            get { return FServiceConnectionAvailable; }
        }

        public void SetServiceConnectionAvailable(bool AAvailable)
        {
            FServiceConnectionAvailable = AAvailable;
        }

        private static void NetworkChange_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            FNetworkConnectionAvailable = e.IsAvailable;
            EventHandler<DataEventArgs<bool>> Handler = NetworkAvailabilityChanged;
            if (Handler != null)
                Handler(null, new DataEventArgs<bool>(e.IsAvailable));
        }
    }
}
