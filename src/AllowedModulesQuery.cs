using System;
using System.Linq;

namespace MotoCoderQuery
{
    /// <summary>
    /// Returns the modules listed under /*/AllowedModules of Module that the licence rule allows,
    /// one a line.
    /// </summary>
    public class AllowedModulesQuery(IEnvironment environment) : IAllowedModulesQuery
    {
        public String Module { get; set; }

        public String Run()
        {
            String allowed = new TextNodeQuery(environment) { Module = Module, XPath = "/*/AllowedModules/*" }.Run();
            return String.Join("\n", allowed.Split('\n').Where(module => ModuleLicenseData.Refusal(module) == null));
        }
    }
}
