using System;
using System.IO;
using Xunit;

namespace MetaVideoEditorEvolved.Engine.Tests
{
    public class ApplicationPathTests
    {
        private static readonly string MachineData =
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

        static ApplicationPathTests()
        {
            // Runs before ApplicationPath's first use (no other test uses it): its folders must be made anew.
            string folder = Path.Combine(MachineData, "MetaVideoEditorEvolved");
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void CommonApplicationDataIsTheProgramFolderInTheMachineWideDataFolder()
        {
            Assert.Equal(Path.Combine(MachineData, "MetaVideoEditorEvolved"), ApplicationPath.CommonApplicationData);
        }

        [Fact]
        public void AddInConfigurationIsCreatedOnFirstUse()
        {
            Assert.Equal(Path.Combine(MachineData, "MetaVideoEditorEvolved", "AddIn"), ApplicationPath.AddInConfiguration);
            Assert.True(Directory.Exists(ApplicationPath.AddInConfiguration));
        }
    }
}
