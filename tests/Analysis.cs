/*
 * Writes the given code to a uniquely named temporary .cs file, analyzes it with StyleCop, and
 * collects each violation in the order it is raised. The file and its results file are deleted
 * even if the analysis throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using StyleCop;

namespace Cars.CodeQuality.Tests
{
    /// <summary>
    /// Runs StyleCop, with the add-ins in the test's output folder, on one C# file that the test writes.
    /// </summary>
    internal static class Analysis
    {
        public static List<ViolationEventArgs> Run(string code)
        {
            var folder = Path.GetDirectoryName(typeof(Analysis).Assembly.Location);
            // A new Guid per call keeps separate runs from writing to the same file.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cs");
            File.WriteAllText(path, code);
            var violations = new List<ViolationEventArgs>();
            try
            {
                // Results are written next to the source as path.xml, which the finally block
                // deletes.
                var console = new StyleCopConsole(null, false, path + ".xml", new List<string> { folder }, false);
                var project = new CodeProject(0, folder, new Configuration(null));
                console.Core.Environment.AddSourceCode(project, path, null);
                console.ViolationEncountered += (sender, e) => violations.Add(e);
                console.Start(new List<CodeProject> { project }, true);
            }
            finally
            {
                File.Delete(path);
                File.Delete(path + ".xml");
            }

            return violations;
        }
    }
}
