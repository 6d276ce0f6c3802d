/*
 * Base for statement rules, giving them the shared analyzer, rule name and check id, plus the
 * statement Visit contract. Null returns true for every statement.
 */
using StyleCop;
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public abstract class StatementVisitor : Visitor, IStatementVisitor
    {
        public static readonly IStatementVisitor Null = new NullStatementVisitor();

        public abstract bool Visit(Statement statement, Expression parentExpression, Statement parentStatement, CsElement parentElement, object context);

        protected StatementVisitor(SourceAnalyzer sourceAnalyzer)
            : base(sourceAnalyzer)
        {
        }
    }
}
