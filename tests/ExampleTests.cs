using System.IO;
using Xunit;

// The example host as a PLC program: one line of inputs a cycle, one line of outputs back.
public class ExampleTests
{
    [Fact]
    public void RunsTheBlockCycleByCycle()
    {
        StringWriter output = new StringWriter();
        TextWriter console = System.Console.Out;
        System.Console.SetIn(new StringReader("1 1 1 0 1 0 0 0 0 1\n1 1 1 0 1 0 0 0 0 1\n1 1 1 0 1 0 0 0 0 1\n1 1 1 0 1 1 0 0 0 1\n1 1 1 0 1 1 1 0 0 1\n"));
        System.Console.SetOut(output);
        try
        {
            Example.Main(new[] { "2000", "2000", "60000" });
        }
        finally
        {
            // Restored even when Main throws, so later tests write to the real console again.
            System.Console.SetOut(console);
        }
        // Five output lines; the final empty string follows the newline that ends the last one.
        Assert.Equal(new[] { "8001 1 0 0 0", "8005 1 0 0 0", "8000 1 1 0 0", "8011 1 1 0 0", "8012 1 1 1 0", "" }, output.ToString().Split('\n'));
    }
}
