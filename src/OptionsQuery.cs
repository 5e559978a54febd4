using System;

namespace MotoCoderQuery
{
    /// <summary>
    /// Returns the Name of each Option of the Behavior named Behavior of the Resource named Resource
    /// in Module, one a line.
    /// </summary>
    public class OptionsQuery(IEnvironment environment) : IOptionsQuery
    {
        public String Resource { get; set; }
        public String Behavior { get; set; }
        public String Module { get; set; }

        public String Run()
        {
            String xpath = "/*/Resource[@Name='" + Resource + "']/Behavior[@Name='" + Behavior + "']/Option/@Name";
            return new TextNodeQuery(environment) { Module = Module, XPath = xpath }.Run();
        }
    }
}
