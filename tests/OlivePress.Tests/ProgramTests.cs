/*
 * Checks two program services directly, without forms: the exception log written beside the
 * binaries, and the database path stored in the registry.
 */
using System;
using System.IO;
using Xunit;

namespace OlivePress.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void RecordExceptionAppendsAnEntryToTheErrorLog()
        {
            string log = AppDomain.CurrentDomain.BaseDirectory + Globals.Application.AssemblyProduct + "Exceptions.txt";
            // Each run appends to the log, which may already exist, so growth is measured from the
            // prior size.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;

            ExceptionHandler.RecordException(new InvalidOperationException("log entry test"));

            string text = File.ReadAllText(log);
            Assert.True(new FileInfo(log).Length > before);
            Assert.Contains("ERROR: log entry test", text);
            Assert.Contains("Product Version: " + Globals.Application.AssemblyVersion, text);
        }

        [Fact]
        public void RegistryDatabaseFilePathRoundTrips()
        {
            string folder = Path.GetTempPath() + Guid.NewGuid().ToString() + Path.DirectorySeparatorChar;
            // a version that has not stored its path yet
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"Software\GarneTo\" + Globals.Application.AssemblyProduct + "\\" + Globals.Application.AssemblyVersion, false);
            Assert.Null(Registry.DatabaseFilePath);

            Registry.DatabaseFilePath = folder;

            Assert.Equal(folder, Registry.DatabaseFilePath);
        }
    }
}
