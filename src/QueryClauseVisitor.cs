/*
 * Base for query-clause rules, pairing the shared Visitor state with the clause Visit contract.
 * Null is a no-op instance for callers that need a placeholder.
 */
using StyleCop;
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public abstract class QueryClauseVisitor : Visitor, IQueryClauseVisitor
    {
        public static readonly IQueryClauseVisitor Null = new NullQueryClauseVisitor();

        public abstract bool Visit(QueryClause clause, QueryClause parentClause, Expression parentExpression, Statement parentStatement, CsElement parentElement, object context);

        protected QueryClauseVisitor(SourceAnalyzer sourceAnalyzer)
            : base(sourceAnalyzer)
        {
        }
    }
}
