/*
 * Decides whether a named module may be used under the standard licence, using three fixed tables
 * and one switch. The only method, Refusal, checks a name first against the released list (when
 * the switch is on) and then against the restricted list, and it reads the feature table only to
 * word the refusal for a restricted name. All the tables and the switch are public, mutable static
 * fields, so any code in the assembly that edits them changes the outcome of every later call.
 */
using System;
using System.Collections.Generic;

namespace MotoCoderQuery
{
    /// <summary>
    /// Holds no instance state: the static fields below are the whole data set, and their
    /// initializers run once, before the first use of the class.
    /// </summary>
    internal static class ModuleLicenseData
    {
        /// <summary>
        /// Public and not readonly, so any caller can switch it at run time. When false, Refusal
        /// skips the released check entirely, and any name that is not in Restricted, including an
        /// unknown one or null, is accepted.
        /// </summary>
        public static bool AllowReleasedModulesOnly = true;

        /// <summary>
        /// Names are matched by exact, case-sensitive string equality, so a trailing "x" as in
        /// "CCM-5744P-048-069-170x" is a literal character and matches only that exact text, not a
        /// family of names. Each Restricted entry also appears here, so with the switch on a
        /// restricted name still reaches the restricted check and gets that message rather than
        /// "not released". The array is searched linearly on every call, and a duplicate entry
        /// would do no harm.
        /// </summary>
        public static string[] Released = new string[]{
"1751-6456 1751-6457",
"ACM-5644A-036-060-1300",
"ACM-5644A-041-073-1700",
"CCM-5744P-048-069-170x",
"CCM-S12G-048-076-1700",
"ClassicComponent",
"ClassicModule-MPC555",
"ClassicModule-MPC563",
"ClassicModule-MPC565",
"Component-MPC5534",
"Component-MPC5553",
"Component-MPC5554",
"Component-MPC5566",
"Component-MPC563",
"Component-MPC5634M",
"Component-MPC5642A",
"Component-MPC5644A",
"Component-MPC565",
"Component-MPC5744P",
"Component-S12",
"Component-S12G",
"Component-S12X",
"Component-S12XE",
"DE-ECU-5534-046-1001",
"DE-ECU-5534-046-1002",
"ECM-0563-154-054-1100",
"ECM-0565-218-052-0600",
"ECM-0S12-024-0502",
"ECM-0S12-024-0503",
"ECM-0S12-024-0804",
"ECM-5554-112-0902-KD",
"ECM-5554-112-0902-KP",
"ECM-5554-112-0902-xD",
"ECM-5554-112-0902-xP",
"ECM-5554-112-0904-xD",
"ECM-5634M-070-061-1402",
"ECM-5634M-070-061-1403",
"ECM-5634M-070-061-1404",
"ECM-5634M-070-061-1409",
"ECM-5634M-070-061-1410",
"ECM-5634M-070-061-1411",
"ECM-5634M-070-061-1452",
"ECM-5634M-070-061-1453",
"ECM-5634M-070-061-1459",
"ECM-5634M-070-061-1461",
"ECM-5634M-070-061-1512",
"ECM-5634M-070-061-1513",
"ECM-5634M-070-061-1515",
"ECM-5634M-070-061-1516",
"ECM-5634M-070-061-1562",
"ECM-5634M-070-061-1563",
"ECM-5634M-070-061-1565",
"ECM-5634M-070-061-1566",
"ECM-5642A-070-070-1702",
"ECM-5642A-070-070-1703",
"ECM-5642A-070-070-1704",
"ECM-5642A-070-070-1705",
"ECM-5642A-070-070-1706",
"ECM-5642A-070-070-1752",
"ECM-5642A-070-070-1753",
"ECM-5642A-070-070-1754",
"ECM-5642A-070-070-1755",
"ECM-5642A-070-070-1756",
"ECM-5642A-112-049-1200",
"ECM-5642A-112-049-1201",
"ECM-5644A-086-056-141x",
"ECM-5644A-086-056-142x",
"ECM-5644A-086-056-143x",
"ECM-5644A-112-048-1200",
"ECM-5644A-112-048-1201",
"ECM-5644A-112-048-1202",
"ECM-5644A-112-048-1204",
"ECM-5644A-112-048-1206",
"ECM-5644A-112-062-1400",
"ECM-5644A-112-064-1400",
"ECM-5777C-166-072-1700",
"ECM-S12G-112-059-1200",
"ECM-S12G-112-063-1400",
"ECM-S12X-070-1001",
"ECM-S12X-070-1002",
"GCM-0S12-024-0401-F",
"GCM-0S12-080-057",
"GCM-5644A-080-055-141x",
"GCM-5644A-080-055-142x",
"GCM-5644A-080-055-143x",
"GCM-5644A-080-055-14Ax",
"GCM-5644A-080-055-14Bx",
"GCM-5644A-080-055-14Cx",
"GCM-S12G-004-074-1700",
"GCM-S12G-048-077-1700",
"GCM-S12X-048-1001-DV-512",
"GCM-S12X-048-1001-PREDV",
"GCM-S12X-064-053-1100",
"HFM-0S12-032-1001",
"HFM-0S12-032-1002",
"HFM-0S12-032-1003",
"LECM-5566-210-065-141x",
"LECM-5566-210-065-142x",
"LECM-5566-210-065-143x",
"LECM-5566-210-065-144x",
"ReferencedModel-i386",
"ReferencedModel-MPC5534",
"ReferencedModel-MPC555",
"ReferencedModel-MPC5553",
"ReferencedModel-MPC5554",
"ReferencedModel-MPC5566",
"ReferencedModel-MPC563",
"ReferencedModel-MPC5634M",
"ReferencedModel-MPC5642A",
"ReferencedModel-MPC5644A",
"ReferencedModel-MPC565",
"ReferencedModel-MPC5744P",
"ReferencedModel-S12",
"ReferencedModel-S12G",
"ReferencedModel-S12X",
"ReferencedModel-S12XE",
};

        /// <summary>
        /// A name listed here is refused whatever the switch says. The order in Refusal means that
        /// with the switch on, a name missing from Released gets the "not released" message even if
        /// it is also listed here. A duplicate entry would be harmless, because only Contains is
        /// used.
        /// </summary>
        public static List<string> Restricted = new List<string>(){
"ACM-5644A-036-060-1300",
"ACM-5644A-041-073-1700",
"ClassicComponent",
"ClassicModule-MPC555",
"ClassicModule-MPC563",
"ClassicModule-MPC565",
"DE-ECU-5534-046-1001",
"DE-ECU-5534-046-1002",
"ECM-0563-154-054-1100",
"ECM-0565-218-052-0600",
"ECM-5644A-112-048-1200",
"ECM-5644A-112-048-1201",
"ECM-5644A-112-048-1202",
"ECM-5644A-112-062-1400",
"GCM-0S12-080-057",
"GCM-5644A-080-055-14Ax",
"GCM-5644A-080-055-14Bx",
"GCM-5644A-080-055-14Cx",
"GCM-S12X-048-1001-DV-512",
"GCM-S12X-048-1001-PREDV",
"HFM-0S12-032-1001",
"HFM-0S12-032-1002",
"HFM-0S12-032-1003",
"ReferencedModel-i386",
"ReferencedModel-MPC5534",
"ReferencedModel-MPC555",
"ReferencedModel-MPC5553",
"ReferencedModel-MPC5554",
"ReferencedModel-MPC5566",
"ReferencedModel-MPC563",
"ReferencedModel-MPC5634M",
"ReferencedModel-MPC5642A",
"ReferencedModel-MPC5644A",
"ReferencedModel-MPC565",
"ReferencedModel-MPC5744P",
"ReferencedModel-S12",
"ReferencedModel-S12G",
"ReferencedModel-S12X",
"ReferencedModel-S12XE",
};

        /// <summary>
        /// Maps a module name to the licence features named in its refusal message. Most entries
        /// map to "StandardModules" and serve no purpose in Refusal, since only restricted names
        /// are looked up here. Several restricted names, such as ClassicComponent,
        /// HFM-0S12-032-1001 and every ReferencedModel entry, have no key here, so their message
        /// carries no feature list. A value may equal a module name, as "HFM-0S12-032-1001" does
        /// for GCM-0S12-080-057. The collection initializer calls Add for each pair, so a repeated
        /// key would throw while the class initializes and make every member of the class unusable.
        /// </summary>
        public static Dictionary<string, List<string>> ModuleFeatureXref = new Dictionary<string, List<string>>{
    {"1751-6456 1751-6457", new List<string>{"StandardModules" } },
    {"ACM-5644A-036-060-1300", new List<string>{"ACM-5644A-Family" } },
    {"ACM-5644A-041-073-1700", new List<string>{"ACM-5644A-Family" } },
    {"CCM-5744P-048-069-170x", new List<string>{"StandardModules" } },
    {"CCM-S12G-048-076-1700", new List<string>{"StandardModules" } },
    {"Component-MPC5534", new List<string>{"StandardModules" } },
    {"Component-MPC5553", new List<string>{"StandardModules" } },
    {"Component-MPC5554", new List<string>{"StandardModules" } },
    {"Component-MPC5566", new List<string>{"StandardModules" } },
    {"Component-MPC563", new List<string>{"StandardModules" } },
    {"Component-MPC5634M", new List<string>{"StandardModules" } },
    {"Component-MPC5642A", new List<string>{"StandardModules" } },
    {"Component-MPC5644A", new List<string>{"StandardModules" } },
    {"Component-MPC565", new List<string>{"StandardModules" } },
    {"Component-MPC5744P", new List<string>{"StandardModules" } },
    {"Component-S12", new List<string>{"StandardModules" } },
    {"Component-S12G", new List<string>{"StandardModules" } },
    {"Component-S12X", new List<string>{"StandardModules" } },
    {"Component-S12XE", new List<string>{"StandardModules" } },
    {"DE-ECU-5534-046-1001", new List<string>{"DE-ECU_Support" } },
    {"DE-ECU-5534-046-1002", new List<string>{"DE-ECU_Support" } },
    {"ECM-0S12-024-0502", new List<string>{"StandardModules" } },
    {"ECM-0S12-024-0503", new List<string>{"StandardModules" } },
    {"ECM-0S12-024-0804", new List<string>{"StandardModules" } },
    {"ECM-5554-112-0902-KD", new List<string>{"StandardModules" } },
    {"ECM-5554-112-0902-KP", new List<string>{"StandardModules" } },
    {"ECM-5554-112-0902-xD", new List<string>{"StandardModules" } },
    {"ECM-5554-112-0902-xP", new List<string>{"StandardModules" } },
    {"ECM-5554-112-0904-xD", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1402", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1403", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1404", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1409", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1410", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1411", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1452", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1453", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1459", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1461", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1512", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1513", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1515", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1516", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1562", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1563", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1565", new List<string>{"StandardModules" } },
    {"ECM-5634M-070-061-1566", new List<string>{"StandardModules" } },
    {"ECM-5642A-070-070-1702", new List<string>{"StandardModules" } },
    {"ECM-5642A-070-070-1703", new List<string>{"StandardModules" } },
    {"ECM-5642A-070-070-1704", new List<string>{"StandardModules" } },
    {"ECM-5642A-070-070-1705", new List<string>{"StandardModules" } },
    {"ECM-5642A-070-070-1706", new List<string>{"StandardModules" } },
    {"ECM-5642A-070-070-1752", new List<string>{"StandardModules" } },
    {"ECM-5642A-070-070-1753", new List<string>{"StandardModules" } },
    {"ECM-5642A-070-070-1754", new List<string>{"StandardModules" } },
    {"ECM-5642A-070-070-1755", new List<string>{"StandardModules" } },
    {"ECM-5642A-070-070-1756", new List<string>{"StandardModules" } },
    {"ECM-5642A-112-049-1200", new List<string>{"StandardModules" } },
    {"ECM-5642A-112-049-1201", new List<string>{"StandardModules" } },
    {"ECM-5644A-086-056-141x", new List<string>{"StandardModules" } },
    {"ECM-5644A-086-056-142x", new List<string>{"StandardModules" } },
    {"ECM-5644A-086-056-143x", new List<string>{"StandardModules" } },
    {"ECM-5644A-112-048-1200", new List<string>{"ECM-55xx-112-04x" } },
    {"ECM-5644A-112-048-1201", new List<string>{"ECM-55xx-112-04x" } },
    {"ECM-5644A-112-048-1202", new List<string>{"ECM-55xx-112-04x" } },
    {"ECM-5644A-112-048-1204", new List<string>{"StandardModules" } },
    {"ECM-5644A-112-048-1206", new List<string>{"StandardModules" } },
    {"ECM-5644A-112-062-1400", new List<string>{"ECM-5644A-112-062" } },
    {"ECM-5644A-112-064-1400", new List<string>{"StandardModules" } },
    {"ECM-5777C-166-072-1700", new List<string>{"StandardModules" } },
    {"ECM-S12G-112-059-1200", new List<string>{"StandardModules" } },
    {"ECM-S12G-112-063-1400", new List<string>{"StandardModules" } },
    {"ECM-S12X-070-1001", new List<string>{"StandardModules" } },
    {"ECM-S12X-070-1002", new List<string>{"StandardModules" } },
    {"GCM-0S12-024-0401-F", new List<string>{"StandardModules" } },
    {"GCM-0S12-080-057", new List<string>{"HFM-0S12-032-1001" } },
    {"GCM-5644A-080-055-141x", new List<string>{"StandardModules" } },
    {"GCM-5644A-080-055-142x", new List<string>{"StandardModules" } },
    {"GCM-5644A-080-055-143x", new List<string>{"StandardModules" } },
    {"GCM-5644A-080-055-14Ax", new List<string>{"GCM-5644A-080-055-FastADC" } },
    {"GCM-5644A-080-055-14Bx", new List<string>{"GCM-5644A-080-055-FastADC" } },
    {"GCM-5644A-080-055-14Cx", new List<string>{"GCM-5644A-080-055-FastADC" } },
    {"GCM-S12G-004-074-1700", new List<string>{"StandardModules" } },
    {"GCM-S12G-048-077-1700", new List<string>{"StandardModules" } },
    {"GCM-S12X-048-1001-DV-512", new List<string>{"GCM-S12X-048-1001" } },
    {"GCM-S12X-048-1001-PREDV", new List<string>{"GCM-S12X-048-1001" } },
    {"GCM-S12X-064-053-1100", new List<string>{"StandardModules" } },
    {"HFM-0S12-032-1002", new List<string>{"HFM-0S12-032-1001" } },
    {"HFM-0S12-032-1003", new List<string>{"HFM-0S12-032-1001" } },
    {"LECM-5566-210-065-141x", new List<string>{"StandardModules" } },
    {"LECM-5566-210-065-142x", new List<string>{"StandardModules" } },
    {"LECM-5566-210-065-143x", new List<string>{"StandardModules" } },
    {"LECM-5566-210-065-144x", new List<string>{"StandardModules" } },
};

        /// <summary>
        /// The licence rule: returns null when module may be used, else why not. While
        /// AllowReleasedModulesOnly, a name outside Released is refused. A Restricted name needs a
        /// feature beyond the standard licence, which nothing here can grant, so it is always refused.
        /// </summary>
        public static string Refusal(string module)
        {
            // Array.IndexOf returns -1 when nothing is equal. This covers an unknown name, a null
            // module (no element is null) and a name that differs only in case, such as
            // "component-s12". Under the switch, each of these is refused here.
            if (AllowReleasedModulesOnly && Array.IndexOf(Released, module) < 0)
            {
                // A null module joins as an empty string, which gives "Module  is not released."
                // with two spaces.
                return "Module " + module + " is not released.";
            }
            // Reached for every name when the switch is off, and for released names when it is on.
            // List.Contains uses the same exact, case-sensitive comparison as the array search
            // above.
            if (Restricted.Contains(module))
            {
                // Left unassigned because TryGetValue always sets it. It becomes the mapped list
                // on a hit and null on a miss.
                List<string> features;
                // The bool result is ignored on purpose: a miss is detected below through features
                // being null. This lookup runs only for names already found in Restricted, and
                // none of them is null, so the null-key exception of TryGetValue cannot arise
                // here.
                ModuleFeatureXref.TryGetValue(module, out features);
                // Two shapes result. For "GCM-5644A-080-055-14Bx" the key exists, and the message
                // ends " beyond the standard one (GCM-5644A-080-055-FastADC)." For
                // "ReferencedModel-S12" there is no key, so it ends " beyond the standard one." If
                // a list ever held several features, they would appear separated by ", ".
                return "Module " + module + " is restricted: it needs a licence feature beyond the standard one"
                    + (features == null ? "." : " (" + String.Join(", ", features) + ").");
            }
            // Null is the only success value, so callers must test for null rather than for an
            // empty string. For example, "ECM-S12X-070-1001" is in Released, is not in Restricted,
            // and arrives here.
            return null;
        }

    }
}
