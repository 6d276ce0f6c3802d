/*
 * Builds the readable method signature that the method rules use as violation text.
 */
using System;
using System.Linq;
using StyleCop;
using StyleCop.CSharp;


namespace Cars.CodeQuality.Rules
{
    public static class MethodHelper
    {
        private static readonly Func<Parameter, string> GetTypeAndName = (p) => string.Format("{0} {1}", p.Type, p.Name);

        public static string Signature(Method method)
        {
            // A null method gives an empty string, and a null name or parameter list is treated as
            // empty. For example, Root.Ns.Type.Run with (int a) gives Ns.Type.Run(int a).
            return
                method == null
                ? string.Empty
                : $"{(method.FullNamespaceName ?? string.Empty).Replace("Root.", string.Empty)}({string.Join(", ", (method.Parameters ?? new System.Collections.Generic.List<Parameter>()).Select(GetTypeAndName))})";
        }
    }
}
