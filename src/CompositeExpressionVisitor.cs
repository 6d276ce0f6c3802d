/*
 * Forwards each expression to a list of expression rules so that several can share a single walk
 * callback.
 */
using System.Collections.Generic;
using StyleCop;
using StyleCop.CSharp;

namespace Cars.CodeQuality.Rules
{
    public class CompositeExpressionVisitor : IExpressionVisitor
    {
        private readonly List<IExpressionVisitor> visitors;

        public CompositeExpressionVisitor(params IExpressionVisitor[] visitors)
        {
            // A null argument gives an empty list, and Visit then returns true.
            this.visitors = new List<IExpressionVisitor>(visitors ?? new IExpressionVisitor[] {});
        }

        public bool Visit(Expression expression, Expression parentExpression, Statement parentStatement, CsElement parentElement, object context)
        {
            var visitable = true;
            // Non-short-circuit &= means a false answer from one visitor never hides the
            // expression from the visitors after it. Any false makes the result false.
            this.visitors.ForEach(visitor => visitable &= visitor.Visit(expression, parentExpression, parentStatement, parentElement, context));
            return visitable;
        }
    }
}
