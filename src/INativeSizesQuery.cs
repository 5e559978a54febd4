/*
 * Query contract with a settable Module input, whose Run returns a string.
 */
using System;

namespace MotoCoderQuery
{
    public interface INativeSizesQuery
    {
        String Module { get; set; }        
        String Run();
    }
}
