/*
 * Reports methods whose catch block rethrows the caught variable by name, as in throw ex;. For
 * each catch that declares a variable, it scans the tokens of the catch's block statements for a
 * throw followed by that name.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using StyleCop;
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public class IncorrectRethrow : ElementVisitor
    {
        public IncorrectRethrow(SourceAnalyzer sourceAnalyzer)
            : base(sourceAnalyzer)
        {
        }

        public override bool Visit(CsElement element, CsElement parentelement, object context)
        {
            // Elements that are not methods are passed over with true, so the walk continues.
            if (element.ElementType != ElementType.Method)
            {
                return true;
            }
         
            var method = (Method)element;
            // OfType keeps only the catch statements among the method's child statements.
            foreach (var catchStatement in method.ChildStatements.OfType<CatchStatement>())
            {
                if (catchStatement.CatchExpression == null)
                {
                    // generic catch
                    continue;
                }

                var catchExpression = catchStatement.CatchExpression as VariableDeclarationExpression;
                // A catch with only a type, simple or qualified, has no variable to rethrow by name.
                if (catchExpression == null)
                {
                    // weak catch
                    continue;
                }

                // Only the first declarator supplies the name, and a declaration without one is
                // skipped.
                var variableDeclarator = catchExpression.Declarators.FirstOrDefault();

                if (variableDeclarator == null)
                {
                    continue;
                }

                // The declared identifier, for example ex, is the text searched for after a throw.
                var variableName = variableDeclarator.Identifier.ToString();

                foreach (var blockStatement in catchStatement.ChildStatements.OfType<BlockStatement>())
                {
                    // Compares each throw with the token two places after it, assuming one
                    // whitespace token between them. For the tokens throw, space, ex and ;, index
                    // 0 matches index 2. The bound of Count minus 2 keeps i+2 in range, and throw
                    // new X(ex) does not match because index 2 is new.
                    for (var i = 0; i < blockStatement.Tokens.Count() - 2; i++)
                    {
                        var currentToken = blockStatement.Tokens.ElementAt(i);
                        var thrownToken = blockStatement.Tokens.ElementAt(i + 2);

                        if (currentToken.CsTokenType == CsTokenType.Throw && thrownToken.Text == variableName)
                        {
                            // Each matching throw adds its own violation to the method, with
                            // "Root." removed from the method's name.
                            SourceAnalyzer.AddViolation(method, method.Location, RuleName, method.FullyQualifiedName.Replace("Root.", string.Empty), variableName);
                        }
                    }
                }
            }

            return true;
        }
    }
}
