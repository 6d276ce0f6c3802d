/*
 * Callback contract for visiting one expression along with its enclosing expression, statement and
 * element.
 */
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public interface IExpressionVisitor
    {
        bool Visit(Expression expression, Expression parentExpression, Statement parentStatement, CsElement parentElement, object context);
    }
}
