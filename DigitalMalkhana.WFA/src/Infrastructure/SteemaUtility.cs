using System.Net.NetworkInformation;

namespace DigitalMalkhana.Infrastructure
{
    public class SteemaUtility
    {
        /// <summary>
        /// True when a network connection is available.
        /// </summary>
        public bool CheckInternet()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
