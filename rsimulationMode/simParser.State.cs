using System;
using System.Collections.Generic;

namespace rsimulationMode {
    public partial class simParser {

        private const int sizeof_MTGPARAM = 180;

        /// <summary>
        /// Holds four ushort values, one for each element of the squawk code.
        /// </summary>
        private ushort[] squawkCode = new ushort[4];

        List<RMTGPARAM> intrParmsList = new List<RMTGPARAM>();

        /// <summary>
        /// The values other than Initializing are distinct single bits, so a mode can be tested
        /// with a bitwise AND, and several modes could be combined in one value.
        /// </summary>
        public enum SimulationModes {
            Initializing = 0,
            Inactive = 0x01,
            Recording = 0x02,
            RecordingEnded = 0x04,
            ReplayStarted = 0x08,
            ReplayEnded = 0x10,
            Cleanup = 0x20
        }

        public SimulationModes simulationMode;

        public int LongTimeNoSee;   // in seconds

        // we process only one owner aircraft at the moment
        public int OwnAircraftID = -1;  // the ownAircraft flag in env
        /// <summary>
        /// -1 means no source is set yet, the same as OwnAircraftID.
        /// </summary>
        public int OwnPosSource = -1;   // what source the call sign originates from
        public bool ownInfoValid;       // we have valid position and kinematic parameters
        /// <summary>
        /// Own latitude and longitude, kept so that the distance to each intruder can be
        /// calculated.
        /// </summary>
        private double ownLat;          // We also need this for intr distance calc
        private double ownLng;          // and this...
    }
}
