using System;
using System.IO;
using System.Linq;

namespace MotoCoderQuery
{
    /// <summary>
    /// Lists the installed modules whose names match the wildcard ModulePattern and that the
    /// licence rule allows, sorted, one a line.
    /// </summary>
    public class ModuleQuery(IEnvironment environment) : IModuleQuery
    {
        public String ModulePattern { get; set; }

        public String Run()
        {
            String directory = Path.Combine(environment.MOTOCODER_DIR, Constants.ModuleDirName);
            return String.Join("\n", Directory.GetFiles(directory, ModulePattern + ".xml")
                .Select(Path.GetFileNameWithoutExtension)
                .Where(module => ModuleLicenseData.Refusal(module) == null)
                .OrderBy(module => module, StringComparer.Ordinal));
        }
    }
}
