/*
 * Callback contract for visiting one element together with its parent element.
 */
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public interface IElementVisitor
    {
        bool Visit(CsElement element, CsElement parentelement, object context);
    }
}
