using Cosmos.Hardware.BlockDevice;

namespace mirus.Recovery
{
    public class Kernel
    {
        /// <summary>
        /// Starts the recovery console. Each argument stands for one disk, as Cosmos finds them at boot.
        /// </summary>
        public static void Main(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                BlockDevice.Devices.Add(new BlockDevice());
            }
            raw.fsinstancer.instanceDevices();
            corelib.System.Console.Clear();
            new recover().Run();
        }
    }
}
