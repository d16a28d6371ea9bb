/*
 * Scripts one session through Main's input: x is rejected with the range prompt, Gis and Demo
 * become the two arguments of action 2, and running out of lines ends Main.
 */
using System;
using System.IO;
using Xunit;

namespace Aspose.Gis.Demo.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainRunsActionsPickedByNumber()
        {
            var output = new StringWriter();
            Console.SetIn(new StringReader("3\nx\n2\nGis\nDemo\n1\n"));
            Console.SetOut(output);

            Program.Main();

            Assert.Contains("Type an action's number, 1 to 2.", output.ToString());
            Assert.Contains("Result: GisDemo", output.ToString());
            Assert.EndsWith("3. DebugSample" + Environment.NewLine, output.ToString());
        }
    }
}
