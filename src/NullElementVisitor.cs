/*
 * Element visitor that does nothing and returns true, so the walk continues.
 */
using StyleCop;
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public class NullElementVisitor : IElementVisitor
    {
        public bool Visit(CsElement element, CsElement parentelement, object context)
        {
            return true;
        }
    }
}
