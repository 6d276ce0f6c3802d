/*
 * Query-clause visitor that reports nothing and returns true, used where a walk needs a clause
 * callback.
 */
using StyleCop.CSharp;

namespace Cars.CodeQuality.Rules
{
    public class NullQueryClauseVisitor : IQueryClauseVisitor
    {
        public bool Visit(QueryClause clause, QueryClause parentClause, Expression parentExpression, Statement parentStatement, CsElement parentElement, object context)
        {
            return true;
        }
    }
}
