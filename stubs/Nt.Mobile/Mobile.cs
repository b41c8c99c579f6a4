// Stand-in for the device library Nt.Mobile, which talks to phones over USB and is not to be had
// here. A connection id counts as a connected phone when the environment variable
// NT_MOBILE_DEVICES lists it (comma-separated).
using System;
using System.Linq;

namespace Nt.Mobile
{
    public static class Mobile
    {
        public static bool CreateEquipment(string connId)
        {
            string devices = Environment.GetEnvironmentVariable("NT_MOBILE_DEVICES") ?? "";
            return !string.IsNullOrEmpty(connId) && devices.Split(',').Contains(connId);
        }
    }
}
