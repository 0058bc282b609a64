using System.Reflection;
using WeltaVik;
using WeltaVik.Demo;
using WeltaVik.Models;
using Xunit;

namespace Tests
{
    public class WeltaVikCoreTests
    {
        [Fact]
        public void Demo_WithoutItsServer_StaysDisconnected_AndRefusesCalls()
        {
            // Port 1 on this machine: nothing listens there
            Nc nc = new Nc_Demo("127.0.0.1", 1);

            TaldarenError err = nc.NC_Connect();
            ushort processes = 0;
            // Called after the failed connect on purpose, because the read must be refused with
            // NOT_CONNECTED.
            TaldarenError read = nc.NC_RProcessesNum(ref processes);

            Assert.True(err.IsError());
            Assert.False(nc.NC_IsConnected());
            Assert.Equal(TALDAREN_ERROR_CODES.NOT_CONNECTED, read.errorCode);
        }

        [Fact]
        public void LibraryVersion_IsTheProductVersionOfWeltaVik()
        {
            Nc nc = new Nc_Demo("127.0.0.1", 1);
            // Read from the assembly defining Nc, so this test keeps passing when the version
            // number changes.
            string expected = typeof(Nc).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

            Assert.Equal(expected, nc.LIB_GetLibraryVersion());
        }
    }
}
