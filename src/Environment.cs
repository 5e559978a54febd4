using System;

namespace MotoCoderQuery
{
    /// <summary>
    /// The environment of a query: the install directory, read from the process environment
    /// variable named Constants.MOTOCODER_DIR when constructed, and the licensed product and version.
    /// </summary>
    public class Environment : IEnvironment
    {
        public Environment()
        {
            MOTOCODER_DIR = System.Environment.GetEnvironmentVariable(Constants.MOTOCODER_DIR);
        }

        public String MOTOCODER_DIR { get; set; }
        public String LicensedProduct { get; set; }
        public String LicensedVersion { get; set; }
    }
}
