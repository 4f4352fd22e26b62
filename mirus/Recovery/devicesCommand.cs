/*
 * Prints one line per entry in raw.fsinstancer.devices: its position in that list, the index of
 * its root disk in BlockDevice.Devices, and its device type.
 */
using Cosmos.Hardware.BlockDevice;

namespace mirus.Recovery
{
    /// <summary>
    /// Lists the recorded devices: position, disk index and access type.
    /// </summary>
    public class devicesCommand : recover.recoveryCommand
    {
        public override string Name
        {
            get
            {
                return "devices";
            }
        }
        public override void Execute(string[] args)
        {
            for (int i = 0; i < raw.fsinstancer.devices.Count; i++)
            {
                raw.fsroot dev = raw.fsinstancer.devices[i];
                // IndexOf gives -1 for a root device that is not in BlockDevice.Devices.
                corelib.System.Console.WriteLine(i + ": disk " + BlockDevice.Devices.IndexOf(dev._rootDevice) + " " + dev._deviceType);
            }
        }
    }
}
