/*
 * Query contract taking Resource, Behavior and Module inputs; Run returns a string.
 */
using System;

namespace MotoCoderQuery
{
    public interface IOptionsQuery
    {
        String Resource { get; set; }
        String Behavior { get; set; }
        String Module { get; set; }
        String Run();
    }
}
