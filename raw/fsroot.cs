/*
 * Pairs a Cosmos block device with a deviceType tag; the constructor stores both as given, without
 * checking the device for null.
 */
namespace raw
{
    public class fsroot
    {
        public Cosmos.Hardware.BlockDevice.BlockDevice _rootDevice;
        public deviceType _deviceType;
        public enum deviceType
        {
            raw,
            atapio,
            ata,
            network
        }
        public fsroot(Cosmos.Hardware.BlockDevice.BlockDevice dev, deviceType devtype)
        {
            _rootDevice = dev;
            _deviceType = devtype;
        }
    }
}
