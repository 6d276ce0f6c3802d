/*
 * Token visitor with an empty body, used as the placeholder in the token loop.
 */
using StyleCop;
using StyleCop.CSharp;

namespace Cars.CodeQuality.Rules
{
    public class NullTokenVisitor : ITokenVisitor
    {
        public void Visit(Node<CsToken> tokenNode, Node<CsToken> parentTokenNode)
        {
        }
    }
}
