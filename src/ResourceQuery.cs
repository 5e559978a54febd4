using System;

namespace MotoCoderQuery
{
    /// <summary>
    /// Returns the Name of each Resource of Module that has a Behavior named Behavior, one a line.
    /// </summary>
    public class ResourceQuery(IEnvironment environment) : IResourceQuery
    {
        public String Behavior { get; set; }
        public String Module { get; set; }

        public String Run()
        {
            return new TextNodeQuery(environment) { Module = Module, XPath = "/*/Resource[Behavior/@Name='" + Behavior + "']/@Name" }.Run();
        }
    }
}
