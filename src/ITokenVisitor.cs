/*
 * Contract for visiting one token node; it returns nothing.
 */
using StyleCop;
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public interface ITokenVisitor
    {
        void Visit(Node<CsToken> tokenNode, Node<CsToken> parentTokenNode);
    }
}
