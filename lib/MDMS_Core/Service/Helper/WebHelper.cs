using System.Net.NetworkInformation;

namespace MDMS_Core.Service.Helper
{
    /// <summary>
    /// State of the network connection, taken from the network interfaces; no host is contacted.
    /// </summary>
    public static class WebHelper
    {
        private static bool? mLastResult;

        /// <summary>
        /// True when a network connection is up. The answer of the last check is reused unless pForceCheck is set.
        /// </summary>
        public static bool InternetConnectionExist(bool pForceCheck)
        {
            if (pForceCheck || !mLastResult.HasValue)
            {
                mLastResult = NetworkInterface.GetIsNetworkAvailable();
            }
            return mLastResult.Value;
        }
    }
}
