// Stand-in for the hook of an ad service, which is not rebuilt: nothing sets AdsjumboAction, so the
// calls to it do nothing.
using System;

namespace SpeedMonitorClient.Util
{
    public static class AdsjumboActionHelper
    {
        /// <summary>
        /// Called with true when a test's chart shows, and with false on a restart.
        /// </summary>
        public static Action<bool> AdsjumboAction;
    }
}
