/*
 * Reports properties that have a set accessor but no get accessor. The violation includes the
 * lowercased access modifier, the bare name and the return type.
 */
using System.Diagnostics.CodeAnalysis;
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public class DontDeclareSetOnlyProperties : ElementVisitor
    {
        public DontDeclareSetOnlyProperties(StyleCop.SourceAnalyzer sourceAnalyzer)
            : base(sourceAnalyzer)
        {
        }

        public override bool Visit(CsElement element, CsElement parentelement, object context)
        {
            var property = element as Property;
            // A failed cast leaves property null, and IsSetOnlyProperty then returns false.
            if (IsSetOnlyProperty(property))
            {
                // Enum.GetName returns null for a value with no named constant, which becomes an
                // empty string. A named value such as Public becomes public.
                var accessorText =  (System.Enum.GetName(typeof(AccessModifierType), property.AccessModifier) ?? string.Empty).ToLowerInvariant();
                // Removes the friendly type text and a space from the name, so a name such as "int
                // Count" is reported as "Count".
                var name = property.Name.Replace(property.FriendlyTypeText + " ", string.Empty);
                this.SourceAnalyzer.AddViolation(property, property.Location, RuleName, accessorText, name, property.ReturnType);
            }
            return true;
        }

        private static bool IsSetOnlyProperty(Property property)
        {
            return property != null && property.GetAccessor == null && property.SetAccessor != null;
        }
    }
}
