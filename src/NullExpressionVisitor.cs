/*
 * Expression visitor that ignores its input and returns true, acting as a placeholder in a walk.
 */
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public class NullExpressionVisitor : IExpressionVisitor
    {
        public bool Visit(Expression expression, Expression parentExpression, Statement parentStatement, CsElement parentElement, object context)
        {
            return true;
        }
    }
}
