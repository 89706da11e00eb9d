using System;
using System.Diagnostics;
using Xunit;

public class PrintMatrixDTests
{
    // Runs the built program as its own process: Main ends in Console.ReadKey(), which would wait
    // for a key inside the test run. With standard input redirected it throws after printing.
    static string Run(string input)
    {
        var start = new ProcessStartInfo("dotnet", "PrintMatrixD.dll")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        using var process = Process.Start(start);
        process.StandardInput.WriteLine(input);
        process.StandardInput.Close();
        string output = process.StandardOutput.ReadToEnd();
        process.StandardError.ReadToEnd();
        process.WaitForExit();
        return output;
    }

    [Fact]
    public void PrintsSpiralForThree()
    {
        string nl = Environment.NewLine;
        Assert.Equal("Enter n: 1| 8| 7| " + nl + "2| 9| 6| " + nl + "3| 4| 5| " + nl, Run("3"));
    }

    [Fact]
    public void PrintsOnlyPromptForZero()
    {
        Assert.Equal("Enter n: ", Run("0"));
    }
}
