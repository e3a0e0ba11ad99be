using System;
using System.Globalization;
using System.Net.Sockets;
using SystemRestore.Properties;

namespace WOL
{
    /// <summary>
    /// Sends the Wake On LAN magic packet: six 0xFF bytes, then the MAC address sixteen times, to
    /// UDP port 9 of the address in the setting WakeOnLanAddress.
    /// </summary>
    public static class WOLHelper
    {
        /// <param name="mac">As the list shows it, such as 00-1A-2B-3C-4D-5E.</param>
        public static void WakeOnLAN(string mac)
        {
            string[] parts = mac.Split('-', ':');
            byte[] packet = new byte[6 + 16 * 6];
            for (int i = 0; i < 6; i++)
            {
                packet[i] = 0xFF;
            }
            for (int i = 6; i < packet.Length; i++)
            {
                packet[i] = byte.Parse(parts[i % 6], NumberStyles.HexNumber);
            }
            using (UdpClient client = new UdpClient())
            {
                client.EnableBroadcast = true;
                client.Send(packet, packet.Length, Settings.Default.WakeOnLanAddress, 9);
            }
        }
    }
}
