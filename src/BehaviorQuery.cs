using System;

namespace MotoCoderQuery
{
    /// <summary>
    /// Returns the Name of each Behavior of the Resource named Resource in Module, one a line.
    /// </summary>
    public class BehaviorQuery(IEnvironment environment) : IBehaviorQuery
    {
        public String Resource { get; set; }
        public String Module { get; set; }

        public String Run()
        {
            return new TextNodeQuery(environment) { Module = Module, XPath = "/*/Resource[@Name='" + Resource + "']/Behavior/@Name" }.Run();
        }
    }
}
