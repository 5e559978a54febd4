using System;

namespace MotoCoderQuery
{
    /// <summary>
    /// Returns the toolchain of Module, the text of /*/Toolchain.
    /// </summary>
    public class ToolchainQuery(IEnvironment environment) : IToolchainQuery
    {
        public String Module { get; set; }

        public String Run()
        {
            return new TextNodeQuery(environment) { Module = Module, XPath = "/*/Toolchain" }.Run();
        }
    }
}
