using System;
using System.Collections.Generic;

namespace MineCraft_Update
{
    class MyEvents
    {
        public MyEvents()
        {

        }

        public class FormEventArgs : EventArgs
        {

            private List<string> _devices;


            public List<string> Devices
            {
                get
                {
                    return _devices;
                }
            }


            /// <summary>
            /// Stores the caller's list itself, so later edits show through.
            /// </summary>
            public FormEventArgs(List<string> devices)
            {
                _devices = devices;
            }
        }


        /// <summary>
        /// Handlers receive the sender, the device list and a separate job string.
        /// </summary>
        public delegate void DeviceEvent(object sender,DeviceEventArgs e, string job);

    }
}
