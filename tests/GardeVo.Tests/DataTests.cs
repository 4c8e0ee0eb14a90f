using GardeVo.Classes;
using Xunit;

namespace GardeVo.Tests
{
    /// <summary>
    /// The program's own tables in the Subiekt GT stand-in database, installed by the program.
    /// </summary>
    public class DataTests : IClassFixture<Installed>
    {
        private readonly Installed Env;

        public DataTests(Installed Env)
        {
            this.Env = Env;
            Env.Sql.Connect();
        }

        [Fact]
        public void ProgramInstallsIntoSubiektDatabase()
        {
            Assert.True(InstallationManager.IsAssistantDb());
            Assert.True(InstallationManager.IsCurrentAssistantDbVersion());
            Assert.True(InstallationManager.IsCurrentAssistantRegistryVersion());
            Assert.Equal(1, DravarioUserManager.CountDravarioUsers());
        }
    }
}
