/*
 * Checks that the company window's Help starts the viewer named in MONO_HELP_VIEWER with the path
 * of an existing .chm file; a recorder script stands as the viewer.
 */
using System;
using System.IO;
using Xunit;

namespace ITInfrastructure.Tests
{
    public class HelpTests : WindowTest
    {
        [Fact]
        public void HelpHandsTheViewerTheProgramsHelpFile()
        {
            string viewer = Recorder("helpviewer");
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);

            Click(main, "btnCompany");
            Click(Window<frmCompany>(), "btnHelp");

            // Slashes make the path usable by File.Exists here.
            string helpFile = Recorded(viewer).Replace('\\', '/');
            Assert.EndsWith(".chm", helpFile);
            Assert.True(File.Exists(helpFile), helpFile);
        }
    }
}
