/*
 * Query contract taking Module and XPath inputs; Run returns a string result.
 */
using System;

namespace MotoCoderQuery
{
    public interface ITextNodeQuery
    {
        String Module { get; set; }
        String XPath { get; set; }
        String Run();
    }
}
