/*
 * Query contract with a settable Module input, whose Run returns a string.
 */
using System;

namespace MotoCoderQuery
{
    public interface IAllowedModulesQuery
    {
        String Module { get; set; }
        String Run();

    }
}
