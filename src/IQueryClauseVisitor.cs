/*
 * Callback contract for visiting one query clause along with its parent clause, expression,
 * statement and element.
 */
using StyleCop.CSharp;

namespace Cars.CodeQuality.Rules
{
    public interface IQueryClauseVisitor
    {
        bool Visit(QueryClause clause, QueryClause parentClause, Expression parentExpression, Statement parentStatement, CsElement parentElement, object context);
    }
}
