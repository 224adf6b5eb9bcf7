using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PhotoRename.Tests
{
    /// <summary>
    /// Points ApplicationData (XDG_CONFIG_HOME under Mono) at a new temporary folder, so that no
    /// test touches the user's settings, and gives a folder for the test's files.
    /// </summary>
    public abstract class TempSettings : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "prtest-" + Guid.NewGuid().ToString("N"));

        protected TempSettings()
        {
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Dir, "config"));
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }
    }
}
