/*
 * Combines several query-clause rules behind the single callback that a document walk accepts, and
 * calls them in the order they were given.
 */
using System.Collections.Generic;
using StyleCop;
using StyleCop.CSharp;

namespace Cars.CodeQuality.Rules
{
    public class CompositeQueryClauseVisitor : IQueryClauseVisitor
    {
        private readonly List<IQueryClauseVisitor> visitors;

        public CompositeQueryClauseVisitor(params IQueryClauseVisitor[] visitors)
        {
            // Passing null or no arguments leaves the list empty, and every clause is then
            // accepted.
            this.visitors = new List<IQueryClauseVisitor>(visitors ?? new IQueryClauseVisitor[] { });
        }

        public bool Visit(QueryClause clause, QueryClause parentClause, Expression parentExpression, Statement parentStatement, CsElement parentElement, object context)
        {
            var visitable = true;
            // Each visitor sees the clause, even after an earlier one returned false. The combined
            // answer is the logical AND of all answers.
            this.visitors.ForEach(visitor => visitable &= visitor.Visit(clause, parentClause, parentExpression, parentStatement, parentElement, context));
            return visitable;
        }
    }
}
