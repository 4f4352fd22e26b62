using System.IO;
using Xunit;

// The tests swap the console's input and output and touch the static device lists.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ConsoleTests
{
    [Fact]
    public void PrintsInOrderAndReadsALine()
    {
        var output = new StringWriter();
        System.Console.SetOut(output);
        System.Console.SetIn(new StringReader("typed line\nnext\n"));
        corelib.System.Console.printw("ab");
        corelib.System.Console.printw('c');
        corelib.System.Console.WriteLine("d");
        Assert.Equal("abcd" + System.Environment.NewLine, output.ToString());
        Assert.Equal("typed line", corelib.System.Console.ReadLine());
    }
}
