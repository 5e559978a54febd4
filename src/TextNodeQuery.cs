using System;

namespace MotoCoderQuery
{
    /// <summary>
    /// Returns the text of each node that XPath selects in Module, one a line, in document order.
    /// </summary>
    public class TextNodeQuery(IEnvironment environment) : ITextNodeQuery
    {
        public String Module { get; set; }
        public String XPath { get; set; }

        public String Run()
        {
            return ModuleDocument.Lines(environment, Module, XPath, node => node.InnerText);
        }
    }
}
