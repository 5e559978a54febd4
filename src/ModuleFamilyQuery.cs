using System;

namespace MotoCoderQuery
{
    /// <summary>
    /// Returns the family of Module, the text of /*/Family.
    /// </summary>
    public class ModuleFamilyQuery(IEnvironment environment) : IModuleFamilyQuery
    {
        public String Module { get; set; }

        public String Run()
        {
            return new TextNodeQuery(environment) { Module = Module, XPath = "/*/Family" }.Run();
        }
    }
}
