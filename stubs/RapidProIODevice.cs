// Stand-in for the RapidPro IO device behind its driver. Whoever plays the hardware sets its
// values under the device property names and the result code of a reset of the IO channels.
using System.Collections.Generic;

namespace torneTec.PlatformObjects.ME
{
    /// <summary>
    /// The device's own calls.
    /// </summary>
    public interface IRapidProIOPlatformBase
    {
        int RapidProIOPlatformBase_ResetIOChannels();
    }

    /// <summary>
    /// The device: its values by device property name (RapidProState, IOState_Shutdown, EPKHardware,
    /// TopologyID, RoutingID, RoutingValid).
    /// </summary>
    public class RapidProIODevice : Dictionary<string, object>, IRapidProIOPlatformBase
    {
        /// <summary>
        /// The code that a reset of the IO channels returns; 0 is success.
        /// </summary>
        public int ResetResult { get; set; }

        /// <summary>
        /// How many times the IO channels were reset.
        /// </summary>
        public int ResetCount { get; private set; }

        public int RapidProIOPlatformBase_ResetIOChannels()
        {
            ResetCount++;
            return ResetResult;
        }
    }
}
