/*
 * Base for token rules, combining the shared Visitor state with the token Visit contract. Null
 * does nothing.
 */
using StyleCop;
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public abstract class TokenVisitor : Visitor, ITokenVisitor
    {
        public static readonly ITokenVisitor Null = new NullTokenVisitor();

        public abstract void Visit(Node<CsToken> tokenNode, Node<CsToken> parentTokenNode);

        protected TokenVisitor(SourceAnalyzer sourceAnalyzer)
            : base(sourceAnalyzer)
        {
        }
    }
}
