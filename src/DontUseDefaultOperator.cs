/*
 * Reports every default(...) expression found during the expression walk.
 */
using System.Diagnostics.CodeAnalysis;
using StyleCop;
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public class DontUseDefaultOperator : ExpressionVisitor
    {
        public DontUseDefaultOperator(SourceAnalyzer sourceAnalyzer)
            : base(sourceAnalyzer)
        {
        }

        public override bool Visit(Expression expression, Expression parentExpression, Statement parentStatement, CsElement parentElement, object context)
        {
            var expr = expression as DefaultValueExpression;
            if (expr != null)
            {
                // The violation is attached to the enclosing element but placed at the
                // expression's own location, and it names the type written inside default(...).
                this.SourceAnalyzer.AddViolation(parentElement, expr.Location, RuleName, expr.Type );
            }
            return true;
        }
    }
}
