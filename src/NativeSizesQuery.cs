using System;

namespace MotoCoderQuery
{
    /// <summary>
    /// Returns each native type size of Module as name=size, one a line.
    /// </summary>
    public class NativeSizesQuery(IEnvironment environment) : INativeSizesQuery
    {
        public String Module { get; set; }

        public String Run()
        {
            return ModuleDocument.Lines(environment, Module, "/*/NativeSizes/*", size => size.Name + "=" + size.InnerText);
        }
    }
}
