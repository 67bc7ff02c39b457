using System;

namespace MineCraft_Update
{
    /// <summary>
    /// Passes the Devices object itself to handlers, not a copy.
    /// </summary>
    public class DeviceEventArgs : EventArgs
    {
        private Devices _devices;

        public Devices Devices
        {
            get
            {
                return _devices;
            }
        }

        public DeviceEventArgs(Devices devices)
        {
            _devices = devices;
        }
    }
}
