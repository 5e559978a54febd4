/*
 * Query contract taking Behavior and Module inputs; Run returns a string result.
 */
using System;

namespace MotoCoderQuery
{
    public interface IResourceQuery
    {        
        String Behavior { get; set; }
        String Module { get; set; }
        String Run();
    }
}
