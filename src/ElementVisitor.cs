/*
 * Base for rules that inspect elements, adding the element Visit contract to the shared Visitor
 * state. Null is a shared no-op instance.
 */
using StyleCop;
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public abstract class ElementVisitor : Visitor, IElementVisitor
    {
        public static readonly IElementVisitor Null = new NullElementVisitor();
        public abstract bool Visit(CsElement element, CsElement parentelement, object context);

        protected ElementVisitor(SourceAnalyzer sourceAnalyzer)
            : base(sourceAnalyzer)
        {
        }
    }
}
