/*
 * Public fields with no logic or validation; callers set and read each value directly.
 */
using System.Drawing;

namespace GarveVia
{
    class MVCIDetails
    {
        public string SSID;
        public string SerialNumber;
        public Color Color;
        public string NetworkType;
        public bool Connectable;
        public string ProfileName;
        public int SignalQuality;
        public string IPAddress;
    }
}
