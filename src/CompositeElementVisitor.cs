/*
 * Forwards each element to a fixed list of element rules and combines their answers into one
 * result.
 */
using System.Collections.Generic;
using StyleCop;
using StyleCop.CSharp;

namespace Cars.CodeQuality.Rules
{
    public class CompositeElementVisitor : IElementVisitor
    {
        private readonly List<IElementVisitor> visitors;

        public CompositeElementVisitor(params IElementVisitor[] visitors)
        {
            // A null array is treated as an empty list.
            this.visitors = new List<IElementVisitor>(visitors ?? new IElementVisitor[] {});
        }

        public bool Visit(CsElement element, CsElement parentelement, object context)
        {
            var visitable = true;
            // &= runs every visitor even after one returns false. The result is true only when all
            // agree, and true for an empty list.
            this.visitors.ForEach(visitor => visitable &= visitor.Visit(element, parentelement, context));
            return visitable;
        }
    }
}
