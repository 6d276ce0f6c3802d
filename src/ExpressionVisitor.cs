/*
 * Base for rules that inspect expressions, combining the shared Visitor state with the expression
 * Visit contract. Null is a no-op instance that accepts everything.
 */
using StyleCop;
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public abstract class ExpressionVisitor : Visitor, IExpressionVisitor
    {
        public static readonly IExpressionVisitor Null = new NullExpressionVisitor();

        public abstract bool Visit(Expression expression, Expression parentExpression, Statement parentStatement, CsElement parentElement, object context);

        protected ExpressionVisitor(SourceAnalyzer sourceAnalyzer)
            : base(sourceAnalyzer)
        {
        }
    }
}
