namespace Cars.CodeQuality
{
    /// <summary>
    /// Defines string constants for StyleCop analyzer checks.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Defines string constants for StyleCop analyzer checks.
        /// </summary>
        public static class Cars
        {
            /// <summary>
            /// Defines string constants for StyleCop analyzer checks.
            /// </summary>
            public static class CodeQuality
            {
                /// <summary>
                /// Defines string constants for StyleCop analyzer checks.
                /// </summary>
                public static class CodeQualityRules
                {
                    /// <summary>The name of this StyleCop analyzer.</summary>
                    public const string Category = "Cars.CodeQuality.CodeQualityRules";

                    /// <summary>The allowed rule ID for the ConstructorMustNotHaveMoreThanFourParameters rule.</summary>
                    public const string DV1000 = "DV1000:ConstructorMustNotHaveMoreThanFourParameters";

                    /// <summary>The allowed rule ID for the MethodMustNotHaveMoreThanFourParameters rule.</summary>
                    public const string DV1001 = "DV1001:MethodMustNotHaveMoreThanFourParameters";

                    /// <summary>The allowed rule ID for the IncorrectRethrow rule.</summary>
                    public const string DV1002 = "DV1002:IncorrectRethrow";

                    /// <summary>The allowed rule ID for the DontUseDefaultOperator rule.</summary>
                    public const string DV1003 = "DV1003:DontUseDefaultOperator";

                    /// <summary>The allowed rule id for the AsyncMethodsMustReturnTask rule.</summary>
                    public const string DV1004 = "DV1004:AsyncMethodsMustReturnTask";

                    /// <summary>The allowed rule id for the DontDeclareSetOnlyProperties rule.</summary>
                    public const string DV1005 = "DV1005:DontDeclareSetOnlyProperties";
                }
            }
        }
    }
}
