/*
 * Shared base of all rule visitors. It holds the analyzer that violations are reported to and
 * takes the rule name from the concrete class name. It can also find the rule's check id in an XML
 * manifest resource of the analyzer's assembly. That lookup runs at most once per instance, the
 * first time CheckId is read.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Diagnostics.CodeAnalysis;
using StyleCop;
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public abstract class Visitor
    {
        private readonly SourceAnalyzer sourceAnalyzer;
        /// <summary>
        /// Lazy, so the resource is only opened when CheckId is actually read.
        /// </summary>
        private readonly Lazy<string> checkId;

        protected Visitor(SourceAnalyzer sourceAnalyzer)
        {
            this.sourceAnalyzer = sourceAnalyzer;
            this.checkId = new Lazy<string>(GetCheckId);
        }

        public SourceAnalyzer SourceAnalyzer
        {
            get { return this.sourceAnalyzer; }
        }

        protected virtual string RuleName
        {
            get
            {
                // The concrete class name becomes the rule name passed to AddViolation and matched
                // in the XML, so renaming a rule class changes both.
                return GetType().Name;
            }
        }

        protected virtual string CheckId
        {
            get
            {
                return this.checkId.Value;
            }
        }

        protected virtual string GetCheckId()
        {
            var type = SourceAnalyzer.GetType();
            // For the CodeQualityRules analyzer, it looks for a resource name ending in
            // CodeQualityRules.xml, compared without regard to case. The first match wins.
            var xmlFileName = type.Name + ".xml";
            var assembly = type.Assembly;
            var xmlFileResource = 
                assembly
                .GetManifestResourceNames()
                .FirstOrDefault(rn => rn.EndsWith(xmlFileName, StringComparison.OrdinalIgnoreCase));

            if (!string.IsNullOrWhiteSpace(xmlFileResource))
            {
                XDocument document;
                using (var stream = assembly.GetManifestResourceStream(xmlFileResource))
                {
                    document = XDocument.Load(stream);
                }

                // Expects the path Root, Rules, RuleGroup, Rule. If Rules or RuleGroup is absent,
                // Element returns null and the next call throws a NullReferenceException.
                var rules = document.Root.Element("Rules").Element("RuleGroup").Elements("Rule");
                var rule =
                    rules.FirstOrDefault
                    (
                        (r) =>
                        {
                            var name = r.Attribute("Name");
                            // Rule names are compared without regard to case, and a Rule with no
                            // Name attribute never matches.
                            return name != null && string.Equals(RuleName, name.Value, StringComparison.OrdinalIgnoreCase);
                        }
                    );

                var checkIdAttribute = rule?.Attribute("CheckId");
                if (!string.IsNullOrWhiteSpace(checkIdAttribute?.Value))
                {
                    return checkIdAttribute.Value;
                }
            }

            // An empty string means no resource was found, no rule matched, or the CheckId was
            // missing or blank.
            return string.Empty;
        }
    }
}
