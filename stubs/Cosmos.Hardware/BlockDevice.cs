// Stand-in for the Cosmos kit's block device, which stands for one of the machine's disks.
// It reads no disk: it only lets the project keep the list of the disks found at start.
using System.Collections.Generic;

namespace Cosmos.Hardware.BlockDevice
{
    public class BlockDevice
    {
        public static List<BlockDevice> Devices = new List<BlockDevice>();
    }
}
