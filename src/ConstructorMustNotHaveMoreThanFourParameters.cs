/*
 * Reports each constructor with more than four parameters. The violation carries a readable
 * signature and the parameter count.
 */
using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using StyleCop;
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public class ConstructorMustNotHaveMoreThanFourParameters : ElementVisitor
    {
        /// <summary>
        /// Formats one parameter as its type, a space and its name, for example int count.
        /// </summary>
        private static readonly Func<Parameter, string> GetTypeAndName = (p) => string.Format("{0} {1}", p.Type, p.Name);

        public ConstructorMustNotHaveMoreThanFourParameters(SourceAnalyzer sourceAnalyzer)
            : base(sourceAnalyzer)
        {
        }

        public override bool Visit(CsElement element, CsElement parentelement, object context)
        {
            var constructor = element as Constructor;
            // More than four means exactly four is allowed and five triggers the rule.
            if (constructor != null && constructor.Parameters.Count > 4)
            {
                // Every "Root." in the namespace name is removed and the parameters are joined
                // with commas. For example, Root.Shop.Cart.Cart with five parameters gives
                // Shop.Cart.Cart(int id, string name, ...).
                var signature =
                    string.Format
                    (
                        "{0}({1})",
                        constructor.FullNamespaceName.Replace("Root.", string.Empty),
                        string.Join(", ", constructor.Parameters.Select(GetTypeAndName))
                    );

                this.SourceAnalyzer.AddViolation(constructor, constructor.Location, RuleName, signature, constructor.Parameters.Count);
            }
            return true;
        }
    }
}
