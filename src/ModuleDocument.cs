using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace MotoCoderQuery
{
    /// <summary>
    /// Loads one module's definition for the single-module queries: refuses a module that the
    /// licence rule does not allow, expands its IncludeXML elements and drops ignored elements.
    /// </summary>
    internal static class ModuleDocument
    {
        public static XmlDocument Load(IEnvironment environment, String module)
        {
            String refusal = ModuleLicenseData.Refusal(module);
            if (refusal != null)
            {
                throw new UnauthorizedAccessException(refusal);
            }
            XmlDocument document = LoadExpanded(Path.Combine(environment.MOTOCODER_DIR, Constants.ModuleDirName, module + ".xml"));
            String ignored = "//*[@" + Constants.MotoCoderQueryIgnoreAttribute + "='true']";
            foreach (XmlNode node in document.SelectNodes(ignored).Cast<XmlNode>().ToList())
            {
                node.ParentNode.RemoveChild(node);
            }
            return document;
        }

        /// <summary>
        /// Runs xpath on the module and returns what text gives for each node selected, one a line.
        /// </summary>
        public static String Lines(IEnvironment environment, String module, String xpath, Func<XmlNode, String> text)
        {
            return String.Join("\n", Load(environment, module).SelectNodes(xpath).Cast<XmlNode>().Select(text));
        }

        private static XmlDocument LoadExpanded(String path)
        {
            XmlDocument document = new XmlDocument();
            document.Load(path);
            foreach (XmlElement include in document.SelectNodes("//IncludeXML").Cast<XmlElement>().ToList())
            {
                XmlDocument included = LoadExpanded(Path.Combine(Path.GetDirectoryName(path), include.GetAttribute("File")));
                String xpath = include.HasAttribute("XPath") ? include.GetAttribute("XPath") : Constants.IncludeXMLDefaultXpath;
                foreach (XmlNode node in included.SelectNodes(xpath))
                {
                    include.ParentNode.InsertBefore(document.ImportNode(node, true), include);
                }
                include.ParentNode.RemoveChild(include);
            }
            return document;
        }
    }
}
