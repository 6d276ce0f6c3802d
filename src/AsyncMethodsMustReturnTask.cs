/*
 * Reports every method that is declared async and returns void, as one of the element rules that
 * CodeQualityRules runs through its composite visitor. The violation text is the method signature
 * built by MethodHelper. Visit returns true in every case, so this rule never asks the walk to
 * stop.
 */
using System.Diagnostics.CodeAnalysis;
using StyleCop;
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public class AsyncMethodsMustReturnTask : ElementVisitor
    {
        public AsyncMethodsMustReturnTask(SourceAnalyzer sourceAnalyzer)
            : base(sourceAnalyzer)
        {
        }

        public override bool Visit(CsElement element, CsElement parentelement, object context)
        {
            var method = element as Method;
            if (method != null && IsAsyncVoidMethod(method))
            {
                var methodSignature = MethodHelper.Signature(method);
                this.SourceAnalyzer.AddViolation(method, method.Location, RuleName, methodSignature);
            }
            return true;
        }

        private static bool IsAsyncVoidMethod(Method method)
        {
            // The return type is matched as the literal text void. A missing return type or
            // declaration makes the check false instead of throwing.
            return method.ReturnType != null
                && method.ReturnType.Text == "void"
                && method.Declaration != null
                && method.Declaration.ContainsModifier(CsTokenType.Async); // it is async void
        }
    }
}
