/*
 * Tests that ApplicationPath places its program folder under the machine-wide data folder and
 * creates the AddIn subfolder when first used. The static constructor deletes any leftover program
 * folder before any test runs, so the existence check sees a folder that ApplicationPath itself
 * created.
 */
using System;
using System.IO;
using Xunit;

namespace MetaVideoEditorEvolved.Engine.Tests
{
    public class ApplicationPathTests
    {
        /// <summary>
        /// Built here without ApplicationPath, so the tests check its result against a path they
        /// compute themselves.
        /// </summary>
        private static readonly string ProgramFolder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "MetaVideoEditorEvolved");

        static ApplicationPathTests()
        {
            // Runs before ApplicationPath's first use (no other test uses it): its folders must be made anew.
            if (Directory.Exists(ProgramFolder))
            {
                Directory.Delete(ProgramFolder, true);
            }
        }

        [Fact]
        public void CommonApplicationDataIsTheProgramFolderInTheMachineWideDataFolder()
        {
            Assert.Equal(ProgramFolder, ApplicationPath.CommonApplicationData);
        }

        [Fact]
        public void AddInConfigurationIsCreatedOnFirstUse()
        {
            Assert.Equal(Path.Combine(ProgramFolder, "AddIn"), ApplicationPath.AddInConfiguration);
            // Checks the folder on disk, not just the path string returned above.
            Assert.True(Directory.Exists(ApplicationPath.AddInConfiguration));
        }
    }
}
