/*
 * StyleCop calls this analyzer once for each parsed document, and documents that are not C# are
 * ignored. It first walks the element tree with a composite of five element rules plus the
 * default-operator expression rule. It then walks the flat token list, but only when a root
 * element exists and is not generated. Each rule is built with this analyzer, so the violations it
 * adds are recorded here.
 */
using System.Diagnostics.CodeAnalysis;

using Cars.CodeQuality.Rules;

using StyleCop;
using StyleCop.CSharp;

namespace Cars.CodeQuality
{
    [SourceAnalyzer(typeof(CsParser))]
    public class CodeQualityRules : SourceAnalyzer
    {
        public override void AnalyzeDocument(CodeDocument document)
        {
            var csDocument = document as CsDocument;
            if (csDocument == null)
            {
                return;
            }

            // The element walk runs before the generated-code check, so that check only gates the
            // token walk.
            WalkDocument(csDocument);

            if (csDocument.RootElement == null || csDocument.RootElement.Generated)
            {
                return;
            }

            WalkTokens(csDocument);
        }

        private void WalkTokens(CsDocument document)
        {
            var tokens = document.Tokens;
            if (tokens.Count < 1)
            {
                return;
            }
            
            // With the no-op token visitor, this loop records no violations.
            var visitor = TokenVisitor.Null;

            for (var tokenNode = tokens.First; tokenNode != null; tokenNode = tokenNode.Next)
            {
                // Cancel is checked for each token, so a cancelled run stops partway through the
                // document.
                if (Cancel)
                {
                    return;
                }

                // Generated tokens are skipped one by one, even inside a document that is not
                // generated.
                if (tokenNode.Value.Generated)
                {
                    continue;
                }

                // The parent is null because the tokens are walked as a flat list, not a tree.
                visitor.Visit(tokenNode, null);
            }
        }

        private void WalkDocument(CsDocument document)
        {
            var visitor = new CompositeElementVisitor
                          (
                            new ConstructorMustNotHaveMoreThanFourParameters(this),
                            new MethodMustNotHaveMoreThanFourParameters(this),
                            new IncorrectRethrow(this),
                            new AsyncMethodsMustReturnTask(this),
                            new DontDeclareSetOnlyProperties(this)
                          );

            // Statement and query-clause walks get no-op visitors, so only element and expression
            // rules report anything.
            var statementVisitor = StatementVisitor.Null;
            var expressionVisitor = new DontUseDefaultOperator(this);
            var queryClauseVisitor = QueryClauseVisitor.Null;

            document.WalkDocument
            (
                visitor.Visit,
                statementVisitor.Visit,
                expressionVisitor.Visit,
                queryClauseVisitor.Visit
            );
        }
    }
}
