using System;
using System.IO;
using System.Windows.Forms;

// The tests share Params and the program's windows, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace B100XTest.Tests
{
    /// <summary>
    /// Params reads config.xml and the holder templates beside Application.ExecutablePath, which
    /// under a test run is the test host's folder: the templates are copied there first from the
    /// test's own folder (CodeBase, since the test assembly runs from a shadow copy).
    /// </summary>
    public static class ProgramFixture
    {
        static ProgramFixture()
        {
            string exeDir = Path.GetDirectoryName(Application.ExecutablePath);
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(new Uri(typeof(ProgramFixture).Assembly.CodeBase).LocalPath), "000?.xml"))
            {
                string dest = Path.Combine(exeDir, Path.GetFileName(file));
                if (!File.Exists(dest)) File.Copy(file, dest);
            }
        }

        public static void Init() { }
    }
}
