/*
 * Boots the recovery kernel with two disks and scripted input, then checks the whole console
 * transcript.
 */
using System.IO;
using Cosmos.Hardware.BlockDevice;
using Xunit;

public class KernelTests
{
    [Fact]
    public void DevicesCommandListsEachDiskUnderEachTypeAndMainEndsWithInput()
    {
        // These lists are static and shared with other tests, so they are emptied first to make
        // the device numbering start at zero.
        BlockDevice.Devices.Clear();
        raw.fsinstancer.devices.Clear();
        raw.fsinstancer.bds.Clear();
        var output = new StringWriter();
        System.Console.SetOut(output);
        System.Console.SetIn(new StringReader("devices\n\nnope\n"));

        mirus.Recovery.Kernel.Main(new[] { "hda", "hdb" });

        string prompt = "mirus@recovery> ";
        string nl = System.Environment.NewLine;
        Assert.Equal(prompt + "0: disk 0 atapio" + nl + "1: disk 1 atapio" + nl + "2: disk 0 ata" + nl
            + "3: disk 1 ata" + nl + "4: disk 0 raw" + nl + "5: disk 1 raw" + nl
            + prompt + prompt + prompt, output.ToString());
    }
}
