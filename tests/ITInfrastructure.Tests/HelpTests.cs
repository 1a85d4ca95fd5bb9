using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ITInfrastructure.Tests
{
    public class HelpTests : WindowTest
    {
        [Fact]
        public void HelpHandsTheViewerTheProgramsHelpFile()
        {
            string viewer = Path.Combine(Application.StartupPath, "recordhelp");
            string record = viewer + ".txt";
            File.Delete(record);
            File.WriteAllText(viewer, "#!/bin/sh\nprintf '%s' \"$1\" > '" + record + ".part' && mv '" + record + ".part' '" + record + "'\n");
            Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);

            Click(main, "btnCompany");
            Click(Window<frmCompany>(), "btnHelp");
            for (int wait = 0; wait < 100 && !File.Exists(record); wait++) Thread.Sleep(100);

            string helpFile = File.ReadAllText(record).Replace('\\', '/');
            Assert.EndsWith(".chm", helpFile);
            Assert.True(File.Exists(helpFile), helpFile);
        }
    }
}
