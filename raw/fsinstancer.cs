/*
 * Wraps each Cosmos block device in an fsroot and collects the results in two static lists;
 * instanceDevices adds to both lists together, so bds[k] is the device held inside devices[k].
 */
using System.Collections.Generic;

namespace raw
{
    public static class fsinstancer
    {
        public static List<fsroot> devices = new List<fsroot>();
        public static List<Cosmos.Hardware.BlockDevice.BlockDevice> bds = new List<Cosmos.Hardware.BlockDevice.BlockDevice>();
        /// <summary>
        /// Makes three passes over the registry, tagging every device as atapio, then ata, then
        /// raw; the lists are not cleared first, so two devices give six entries per call and each
        /// further call appends six more.
        /// </summary>
        public static void instanceDevices()
        {
            for (int i = 0; i < Cosmos.Hardware.BlockDevice.BlockDevice.Devices.Count; i++)
            {
                bds.Add(Cosmos.Hardware.BlockDevice.BlockDevice.Devices[i]);
                devices.Add(new fsroot(Cosmos.Hardware.BlockDevice.BlockDevice.Devices[i], fsroot.deviceType.atapio));
            }
            for (int i = 0; i < Cosmos.Hardware.BlockDevice.BlockDevice.Devices.Count; i++)
            {
                bds.Add(Cosmos.Hardware.BlockDevice.BlockDevice.Devices[i]);
                devices.Add(new fsroot(Cosmos.Hardware.BlockDevice.BlockDevice.Devices[i], fsroot.deviceType.ata));
            }
            for (int i = 0; i < Cosmos.Hardware.BlockDevice.BlockDevice.Devices.Count; i++)
            {
                bds.Add(Cosmos.Hardware.BlockDevice.BlockDevice.Devices[i]);
                devices.Add(new fsroot(Cosmos.Hardware.BlockDevice.BlockDevice.Devices[i], fsroot.deviceType.raw));
            }
        }
    }
}
