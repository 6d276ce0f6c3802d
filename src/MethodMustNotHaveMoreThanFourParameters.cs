/*
 * Reports each method with more than four parameters. The violation carries the MethodHelper
 * signature and the actual parameter count.
 */
using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using StyleCop;
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public class MethodMustNotHaveMoreThanFourParameters : ElementVisitor
    {
        public MethodMustNotHaveMoreThanFourParameters(SourceAnalyzer sourceAnalyzer)
            : base(sourceAnalyzer)
        {
        }

        public override bool Visit(CsElement element, CsElement parentelement, object context)
        {
            var method = element as Method;
            // Four parameters pass and five or more trigger the rule. Elements that are not
            // methods are ignored.
            if (method != null && method.Parameters.Count > 4)
            {
                var methodSignature = MethodHelper.Signature(method);
                // The count is passed separately so the message can show how many parameters there
                // are.
                this.SourceAnalyzer.AddViolation(method, method.Location, RuleName, methodSignature, method.Parameters.Count);
            }
            return true;
        }
    }
}
