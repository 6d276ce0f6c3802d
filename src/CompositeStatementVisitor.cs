/*
 * Lets several statement rules share one walk callback by calling each one in turn and ANDing
 * their answers.
 */
using System.Collections.Generic;
using StyleCop;
using StyleCop.CSharp;

namespace Cars.CodeQuality.Rules
{
    public class CompositeStatementVisitor : IStatementVisitor
    {
        private readonly List<IStatementVisitor> visitors;

        public CompositeStatementVisitor(params IStatementVisitor[] visitors)
        {
            // A null argument is turned into an empty array, so the list is never null.
            this.visitors = new List<IStatementVisitor>(visitors ?? new IStatementVisitor[] {});
        }

        public bool Visit(Statement statement, Expression parentExpression, Statement parentStatement, CsElement parentElement, object context)
        {
            var visitable = true;
            // &= evaluates every visitor. For example, answers true, false, true give false, but
            // all three still run.
            this.visitors.ForEach(visitor => visitable &= visitor.Visit(statement, parentExpression, parentStatement, parentElement, context));
            return visitable;
        }
    }
}
