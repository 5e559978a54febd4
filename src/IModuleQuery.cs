/*
 * Query contract taking a ModulePattern input; Run returns a string result.
 */
using System;

namespace MotoCoderQuery
{
    public interface IModuleQuery
    {
        String ModulePattern { get; set; }        
        String Run();
    }
}
