using System.Linq;
using Xunit;
using Ids = Cars.CodeQuality.Constants.Cars.CodeQuality.CodeQualityRules;

namespace Cars.CodeQuality.Tests
{
    public class CodeQualityRulesTests
    {
        private static string Reported(string code)
        {
            return string.Join("\n", Analysis.Run(code).Select(v => $"{v.LineNumber} {v.Violation.Rule.CheckId}:{v.Violation.Rule.Name}: {v.Message}"));
        }

        [Fact]
        public void ConstructorWithFiveParametersIsReported()
        {
            var code = @"namespace Sample
{
    public class Widget
    {
        public Widget(int a, int b, int c, int d, int e)
        {
        }

        public Widget(int a, int b, int c, int d)
        {
        }
    }
}";
            Assert.Equal(
                "5 " + Ids.DV1000 + ": The constructor Sample.Widget.Widget(int a, int b, int c, int d, int e) has 5 parameters; a constructor must not have more than four parameters.",
                Reported(code));
        }

        [Fact]
        public void MethodWithFiveParametersIsReported()
        {
            var code = @"namespace Sample
{
    public class Widget
    {
        public void Configure(int a, string b, int c, int d, int e)
        {
        }

        public void Configure(int a, string b, int c, int d)
        {
        }
    }
}";
            Assert.Equal(
                "5 " + Ids.DV1001 + ": The method Sample.Widget.Configure(int a, string b, int c, int d, int e) has 5 parameters; a method must not have more than four parameters.",
                Reported(code));
        }

        [Fact]
        public void ThrowingTheCaughtVariableIsReported()
        {
            var code = @"namespace Sample
{
    public class Widget
    {
        public void Load()
        {
            try
            {
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public void Save()
        {
            try
            {
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }
    }
}";
            Assert.Equal(
                "5 " + Ids.DV1002 + ": The method Sample.Widget.Load rethrows the caught exception with 'throw ex;', which loses its stack trace; use 'throw;' instead.",
                Reported(code));
        }

        [Fact]
        public void CatchesWithoutAVariableAreSkippedAndLaterCatchesStillChecked()
        {
            var code = @"namespace Sample
{
    public class Widget
    {
        public void Load()
        {
            try
            {
            }
            catch (System.IO.IOException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            catch
            {
                throw;
            }
        }
    }
}";
            Assert.Equal(
                "5 " + Ids.DV1002 + ": The method Sample.Widget.Load rethrows the caught exception with 'throw ex;', which loses its stack trace; use 'throw;' instead.",
                Reported(code));
        }

        [Fact]
        public void DefaultOperatorIsReported()
        {
            var code = @"namespace Sample
{
    public class Widget
    {
        public int Reset()
        {
            return default(int);
        }
    }
}";
            Assert.Equal("7 " + Ids.DV1003 + ": Do not use the default operator: default(int).", Reported(code));
        }

        [Fact]
        public void AsyncVoidMethodIsReported()
        {
            var code = @"namespace Sample
{
    public class Widget
    {
        public async void Save()
        {
            await System.Threading.Tasks.Task.Delay(1);
        }

        public async System.Threading.Tasks.Task Load()
        {
            await System.Threading.Tasks.Task.Delay(1);
        }
    }
}";
            Assert.Equal(
                "5 " + Ids.DV1004 + ": The async method Sample.Widget.Save() returns void; an async method must return a Task.",
                Reported(code));
        }

        [Fact]
        public void SetOnlyPropertyIsReported()
        {
            var code = @"namespace Sample
{
    public class Widget
    {
        private string name;

        protected string Name
        {
            set { this.name = value; }
        }

        public string Title
        {
            get { return this.name; }
            set { this.name = value; }
        }
    }
}";
            Assert.Equal(
                "7 " + Ids.DV1005 + ": The protected property Name of type string has a set accessor but no get accessor.",
                Reported(code));
        }

        [Fact]
        public void SuppressMessageWithTheRuleIdSilencesTheRule()
        {
            var code = @"namespace Sample
{
    public class Widget
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage(""" + Ids.Category + @""", """ + Ids.DV1001 + @""")]
        public void Configure(int a, string b, int c, int d, int e)
        {
        }
    }
}";
            Assert.Equal(string.Empty, Reported(code));
        }

        [Fact]
        public void ElementRulesStillReportInAutoGeneratedFiles()
        {
            var code = @"// <auto-generated />
namespace Sample
{
    public class Widget
    {
        public void Configure(int a, string b, int c, int d, int e)
        {
        }
    }
}";
            Assert.Equal(
                "6 " + Ids.DV1001 + ": The method Sample.Widget.Configure(int a, string b, int c, int d, int e) has 5 parameters; a method must not have more than four parameters.",
                Reported(code));
        }
    }
}
