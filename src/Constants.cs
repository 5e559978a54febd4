/*
 * String constants shared by the query types in this namespace.
 */
using System;

namespace MotoCoderQuery
{
    public static class Constants
    {
        public const String MOTOCODER_DIR = "MOTOCODER_DIR";
        public const String ModuleDirName = "Modules";
        /// <summary>
        /// XPath that selects every child element of the document's root element.
        /// </summary>
        public const String IncludeXMLDefaultXpath = "/*/*";
        public const String MotoCoderQueryIgnoreAttribute = "MotoCoderQueryIgnore";


    }
}
