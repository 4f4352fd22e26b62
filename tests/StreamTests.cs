/*
 * Checks corelib.IO.Stream round-trips, resizing and growth past capacity.
 */
using corelib.IO;
using Xunit;

public class StreamTests
{
    [Fact]
    public void WritesReadBackAfterMove()
    {
        var s = new Stream(9, false, (int)Stream.StreamType.RawStream);
        s.Write((byte)7);
        s.Write('x');
        // Each int is stored as one byte, so 300 reads back as 300 - 256 = 44 and -1 as 255.
        s.Write(300);
        s.Write(-1);
        s.Write("abc");
        // Move(0) rewinds to read the seven written bytes.
        s.Move(0);
        Assert.Equal(7, s.ReadByte());
        Assert.Equal('x', s.ReadChar());
        Assert.Equal(44, s.ReadInt());
        Assert.Equal(255, s.ReadInt());
        Assert.Equal("abc", s.ReadString(3));
        Assert.Equal("", s.ReadString(0));
    }

    [Fact]
    public void ResizeKeepsWhatFits()
    {
        var s = new Stream(3, false, 0);
        s.Write("abc");
        s.Resize(2);
        Assert.Equal(new byte[] { 97, 98 }, s.Flush());
        // Growing pads with zero bytes, and Flush returns the whole buffer, not just what was
        // written.
        s.Resize(4);
        Assert.Equal(new byte[] { 97, 98, 0, 0 }, s.Flush());
    }

    [Fact]
    public void OnlyAnAutosizeStreamGrowsWhenWrittenPastItsEnd()
    {
        var grows = new Stream(0, true, 0);
        for (int i = 0; i < 300; i++)
        {
            grows.Write(i);
        }
        grows.Move(0);
        for (int i = 0; i < 300; i++)
        {
            Assert.Equal(i % 256, grows.ReadInt());
        }
        var fixedSize = new Stream(2, false, 0);
        fixedSize.Write("ab");
        // Without autosize, writing past the two bytes already filled throws instead of growing.
        Assert.Throws<System.IndexOutOfRangeException>(() => fixedSize.Write('c'));
    }
}
