/*
 * Tests run against the stub installation under stubs/install, except the one test that reads the
 * MOTOCODER_DIR variable. They cover wildcard module listing, include expansion, removal of
 * ignored elements, licence refusal and a missing module file.
 */
using System;
using System.IO;
using Xunit;

namespace MotoCoderQuery.Tests
{
    /// <summary>
    /// Environment, ModuleQuery, TextNodeQuery and the loader's rules, read from stubs/install.
    /// </summary>
    public class LoaderTests
    {
        /// <summary>
        /// Resolved to an absolute path five directories above the build output directory;
        /// ModuleQueriesTests reuses it through Stub.
        /// </summary>
        public static readonly String Install = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../stubs/install"));

        public static IEnvironment Stub()
        {
            // The initializer runs after the constructor has read the process variable, so the
            // stub directory replaces whatever the variable held.
            return new Environment { MOTOCODER_DIR = Install };
        }

        private static String Text(String module, String xpath)
        {
            return new TextNodeQuery(Stub()) { Module = module, XPath = xpath }.Run();
        }

        [Fact]
        public void EnvironmentReadsTheInstallDirectoryFromTheVariable()
        {
            // This must be set before construction, since Environment reads the variable only in
            // its constructor; the setting stays for the rest of the test process.
            System.Environment.SetEnvironmentVariable(Constants.MOTOCODER_DIR, Install);
            Assert.Equal(Install, new Environment().MOTOCODER_DIR);
        }

        [Fact]
        public void ModuleQueryListsTheUsableModulesThatMatch()
        {
            Assert.Equal("Component-MPC5634M\nECM-5634M-070-061-1402\nECM-5634M-070-061-1403", new ModuleQuery(Stub()) { ModulePattern = "*" }.Run());
            // The ? matches exactly one character, so 1403 matches and 1402 does not.
            Assert.Equal("ECM-5634M-070-061-1403", new ModuleQuery(Stub()) { ModulePattern = "ECM-*-14?3" }.Run());
        }

        [Fact]
        public void TextNodeQueryReadsIncludedText()
        {
            Assert.Equal("MPC5634M", Text("ECM-5634M-070-061-1402", "/*/Family"));
        }

        [Fact]
        public void AnExplicitIncludeXPathTakesOnlyWhatItSelects()
        {
            Assert.Equal("MPC5634M", Text("ECM-5634M-070-061-1403", "/*/Family"));
            // Toolchain selects no node, and joining zero nodes gives an empty string.
            Assert.Equal("", Text("ECM-5634M-070-061-1403", "/*/Toolchain"));
        }

        [Fact]
        public void IgnoredElementsAreRemoved()
        {
            // Marked elements are removed before the XPath runs, so only these two Resource names
            // remain.
            Assert.Equal("LSO1\nLSO2", Text("ECM-5634M-070-061-1402", "/*/Resource/@Name"));
        }

        [Fact]
        public void ModulesTheLicenceDoesNotAllowAreRefused()
        {
            Exception restricted = Assert.Throws<UnauthorizedAccessException>(() => Text("GCM-5644A-080-055-14Ax", "/*/Family"));
            Assert.Contains("GCM-5644A-080-055-14Ax", restricted.Message);
            Assert.Contains("GCM-5644A-080-055-FastADC", restricted.Message);
            Exception unreleased = Assert.Throws<UnauthorizedAccessException>(() => Text("ECM-5634M-070-061-1499", "/*/Family"));
            Assert.Contains("ECM-5634M-070-061-1499", unreleased.Message);
        }

        [Fact]
        public void AModuleWithNoFileFails()
        {
            // No refusal is raised for this name, so loading goes on to the file and fails there.
            Assert.Throws<FileNotFoundException>(() => Text("ECM-5634M-070-061-1404", "/*/Family"));
        }
    }
}
