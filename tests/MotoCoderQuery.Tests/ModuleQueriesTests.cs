/*
 * Checks each single-module query against one stub module, using the environment from
 * LoaderTests.Stub. Every query returns its matches joined by newlines in document order, so each
 * expected value is one whole string.
 */
using Xunit;

namespace MotoCoderQuery.Tests
{
    /// <summary>
    /// The single-module queries, read from stubs/install.
    /// </summary>
    public class ModuleQueriesTests
    {
        private const string Module = "ECM-5634M-070-061-1402";

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own environment.
        /// </summary>
        private readonly IEnvironment environment = LoaderTests.Stub();

        [Fact]
        public void ModuleFamilyQueryReadsTheFamily()
        {
            Assert.Equal("MPC5634M", new ModuleFamilyQuery(environment) { Module = Module }.Run());
        }

        [Fact]
        public void ToolchainQueryReadsTheToolchain()
        {
            Assert.Equal("Diab", new ToolchainQuery(environment) { Module = Module }.Run());
        }

        [Fact]
        public void NativeSizesQueryListsNameAndSize()
        {
            // Each NativeSizes child gives its element name and inner text joined by =.
            Assert.Equal("char=1\nshort=2\nint=4\nlong=4", new NativeSizesQuery(environment) { Module = Module }.Run());
        }

        [Fact]
        public void AllowedModulesQueryLeavesOutRestrictedAndUnreleasedModules()
        {
            // The entries that the licence rule refuses are filtered out of the AllowedModules
            // list, leaving only 1403.
            Assert.Equal("ECM-5634M-070-061-1403", new AllowedModulesQuery(environment) { Module = Module }.Run());
        }

        [Fact]
        public void ResourceQueryListsTheResourcesWithTheBehavior()
        {
            Assert.Equal("LSO1\nLSO2", new ResourceQuery(environment) { Module = Module, Behavior = "DigitalOut" }.Run());
            // The predicate keeps a Resource when any of its Behavior elements has that Name.
            Assert.Equal("LSO1", new ResourceQuery(environment) { Module = Module, Behavior = "PWMOut" }.Run());
        }

        [Fact]
        public void BehaviorQueryListsTheBehaviorsOfTheResource()
        {
            Assert.Equal("DigitalOut\nPWMOut", new BehaviorQuery(environment) { Module = Module, Resource = "LSO1" }.Run());
        }

        [Fact]
        public void OptionsQueryListsTheOptionsOfTheBehavior()
        {
            Assert.Equal("Polarity\nInitialState", new OptionsQuery(environment) { Module = Module, Resource = "LSO1", Behavior = "DigitalOut" }.Run());
        }

        [Fact]
        public void NamesTheModuleLacksGiveAnEmptyResult()
        {
            // A name with no match selects no nodes and yields an empty string rather than an
            // error.
            Assert.Equal("", new ResourceQuery(environment) { Module = Module, Behavior = "AnalogIn" }.Run());
            Assert.Equal("", new BehaviorQuery(environment) { Module = Module, Resource = "LSO9" }.Run());
        }
    }
}
