using System;

namespace MotoCoderQuery.Example
{
    /// <summary>
    /// Prints each usable module of the installation named by MOTOCODER_DIR with its family.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Environment environment = new Environment();
            ModuleQuery modules = new ModuleQuery(environment) { ModulePattern = "*" };
            foreach (String module in modules.Run().Split('\n', StringSplitOptions.RemoveEmptyEntries))
            {
                ModuleFamilyQuery family = new ModuleFamilyQuery(environment) { Module = module };
                Console.WriteLine(module + ": " + family.Run());
            }
        }
    }
}
