/*
 * Query contract taking Resource and Module inputs; Run returns a string result.
 */
using System;

namespace MotoCoderQuery
{
    public interface IBehaviorQuery
    {
        String Resource { get; set; }
        String Module { get; set; }
        String Run();

    }
}
