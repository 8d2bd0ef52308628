/*
 * Stand-in for the managed wrapper of the Enhanced Write Filter (the embedded-Windows overlay
 * that keeps disk writes in RAM until they are committed), which does not exist here. It models
 * the filter on the one protected volume, C:, which starts enabled. A commit succeeds (non-zero)
 * while the filter is enabled; there is no overlay to write back, because writes here reach the
 * disk at once. Commit-and-disable turns the filter off and EwfEnable turns it on again. Only
 * the members the program calls are here.
 */
using System;
using System.Collections.Generic;

namespace EWFAPIC.SJJEMS
{
    public static class EWFAPI
    {
        /// <summary>
        /// Protected volumes and whether their filter is enabled.
        /// </summary>
        private static readonly Dictionary<string, bool> volumes =
            new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase) { { "C:", true } };

        private static string Key(string volume)
        {
            return (volume ?? string.Empty).TrimEnd('\\', '/');
        }

        /// <summary>
        /// Returns "EWF_ENABLED" or "EWF_DISABLED"; a volume the filter does not protect throws.
        /// </summary>
        public static string EWFStatus_State(ref string volume)
        {
            lock (volumes)
            {
                bool enabled;
                if (!volumes.TryGetValue(Key(volume), out enabled))
                    throw new ArgumentException(volume + " is not a protected volume", "volume");
                return enabled ? "EWF_ENABLED" : "EWF_DISABLED";
            }
        }

        /// <summary>
        /// Commits the overlay; non-zero on success, 0 when the volume is not protected or its
        /// filter is disabled.
        /// </summary>
        public static int EwfCommit(ref string volume)
        {
            lock (volumes)
            {
                bool enabled;
                return volumes.TryGetValue(Key(volume), out enabled) && enabled ? 1 : 0;
            }
        }

        /// <summary>
        /// Commits and disables the filter at once; non-zero on success, 0 as for EwfCommit.
        /// </summary>
        public static int EwfCommitandDisableLive(ref string volume)
        {
            lock (volumes)
            {
                if (EwfCommit(ref volume) == 0)
                    return 0;
                volumes[Key(volume)] = false;
                return 1;
            }
        }

        /// <summary>
        /// Enables the filter; non-zero on success, 0 when the volume is not protected.
        /// </summary>
        public static int EwfEnable(ref string volume)
        {
            lock (volumes)
            {
                if (!volumes.ContainsKey(Key(volume)))
                    return 0;
                volumes[Key(volume)] = true;
                return 1;
            }
        }
    }
}
