/*
 * Statement visitor that has no effect and returns true, so statement walks go on unchanged.
 */
using StyleCop.CSharp;

namespace Cars.CodeQuality.Rules
{
    public class NullStatementVisitor : IStatementVisitor
    {
        public bool Visit(Statement statement, Expression parentExpression, Statement parentStatement, CsElement parentElement, object context)
        {
            return true;
        }
    }
}
