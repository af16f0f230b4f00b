using System.Net.NetworkInformation;

namespace OlivePress.Library.Connectivity
{
    public static class InternetConnection
    {
        /// <summary>
        /// True when any network connection is up.
        /// </summary>
        public static bool IsComputerConnected()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
