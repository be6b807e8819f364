/*
 * Tests drive Module1.Main end to end by swapping the console's input and output for in-memory
 * text, then checking the printed output. Each case types a number followed by a blank line and
 * expects both the iterative and the recursive factorial lines.
 */
using System;
using System.IO;
using ConsoleApplication1;
using Xunit;

public class Module1Tests
{
    // Runs Module1.Main with the given typed input and returns what it printed.
    static string Run(string input, out Exception error)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        // Record.Exception catches anything Main throws, so the text printed before a failure is
        // still returned and checked.
        error = Record.Exception(() => Module1.Main());
        return output.ToString();
    }

    [Fact]
    public void PromptsThenPrintsBothFactorials()
    {
        string output = Run("5\n\n", out Exception error);
        Assert.Null(error);
        Assert.Contains("Please supply a positve whole number: ", output);
        Assert.Contains("USING ITTERATION: The factorial of 5 is :120", output);
        Assert.Contains("USING RECURSION: The factorial of 5 is :120", output);
    }

    [Fact]
    public void ZeroGivesOneByBoth()
    {
        string output = Run("0\n\n", out _);
        // Appending the newline makes the match exact, so output such as ":10" would not pass.
        Assert.Contains("USING ITTERATION: The factorial of 0 is :1" + Environment.NewLine, output);
        Assert.Contains("USING RECURSION: The factorial of 0 is :1" + Environment.NewLine, output);
    }

    [Fact]
    public void ProductGrowsPastInt64()
    {
        string output = Run("21\n\n", out _);
        // 21! is larger than Int64.MaxValue (9223372036854775807).
        Assert.Contains("USING ITTERATION: The factorial of 21 is :51090942171709440000", output);
        Assert.Contains("USING RECURSION: The factorial of 21 is :51090942171709440000", output);
    }

    [Fact]
    public void TextThatIsNotAWholeNumberThrowsBeforeAnyFactorial()
    {
        string output = Run("abc\n", out Exception error);
        Assert.IsType<InvalidCastException>(error);
        // No "USING" line means the input failed before either calculation printed anything.
        Assert.DoesNotContain("USING", output);
    }
}
