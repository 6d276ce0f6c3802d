/*
 * Collects every argument as source in one StyleCop project, prints engine output and each
 * violation as it is raised, and turns the result of Start into the exit code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using StyleCop;

namespace Analyze
{
    /// <summary>
    /// Runs StyleCop, with the add-ins in this program's folder, on the C# files given as arguments.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var folder = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            var console = new StyleCopConsole(null, false, null, new List<string> { folder }, false);
            var project = new CodeProject(0, folder, new Configuration(null));

            foreach (var path in args)
            {
                // Relative arguments are resolved against the current directory, so violations
                // print with full paths.
                console.Core.Environment.AddSourceCode(project, Path.GetFullPath(path), null);
            }

            // Handlers are attached before Start, which raises these events during the run.
            console.OutputGenerated += (sender, e) => Console.WriteLine(e.Output);
            console.ViolationEncountered +=
                (sender, e) => Console.WriteLine("{0}({1}): {2}:{3}: {4}", e.SourceCode.Path, e.LineNumber, e.Violation.Rule.CheckId, e.Violation.Rule.Name, e.Message);

            return console.Start(new List<CodeProject> { project }, true) ? 0 : 1;
        }
    }
}
