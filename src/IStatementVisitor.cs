/*
 * Callback contract for visiting one statement along with its enclosing expression, statement and
 * element.
 */
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public interface IStatementVisitor
    {
        bool Visit(Statement statement, Expression parentExpression, Statement parentStatement, CsElement parentElement, object context);
    }
}
