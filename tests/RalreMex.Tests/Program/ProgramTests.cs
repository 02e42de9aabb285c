using System.Linq;
using System.Runtime.CompilerServices;
using Xunit;

namespace RalreMex.Tests.Program
{
    public class ProgramTests
    {
        /// <summary>
        /// The program carries FluentFTP (the update check's client) inside itself: its static
        /// constructor loads it from the resource, and the resolver hands it out by the name the
        /// program references.
        /// </summary>
        [Fact]
        public void Program_LoadsFluentFtpFromItsResources()
        {
            var program = typeof(MainPage).Assembly;
            RuntimeHelpers.RunClassConstructor(program.GetType("RalreMex.Program").TypeHandle);
            var reference = program.GetReferencedAssemblies().Single(x => x.Name == "FluentFTP");
            Assert.NotNull(EmbeddedAssembly.Get(reference.FullName)?.GetType("FluentFTP.AsyncFtpClient"));
        }
    }
}
