/*
 * Contract exposing settable MOTOCODER_DIR, licensed product and licensed version strings.
 */
using System;

namespace MotoCoderQuery
{
    public interface IEnvironment
    {
        String MOTOCODER_DIR { get; set; }
        String LicensedProduct { get; set; }
        String LicensedVersion { get; set; }
        
    }
}
