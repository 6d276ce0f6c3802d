/*
 * Calls each token rule in turn for every token; nothing is returned, so no visitor can stop the
 * walk.
 */
using System.Collections.Generic;
using StyleCop;
using StyleCop.CSharp;

namespace Cars.CodeQuality.Rules
{
    public class CompositeTokenVisitor : ITokenVisitor
    {
        private readonly List<ITokenVisitor> visitors;

        public CompositeTokenVisitor(params ITokenVisitor[] visitors)
        {
            // A null argument yields an empty list, which makes Visit do nothing.
            this.visitors = new List<ITokenVisitor>(visitors ?? new ITokenVisitor[] {});
        }

        public void Visit(Node<CsToken> tokenNode, Node<CsToken> parentTokenNode)
        {
            // Visitors are called in constructor order.
            foreach (var visitor in this.visitors)
            {
                visitor.Visit(tokenNode, parentTokenNode);
            }
        }
    }
}
