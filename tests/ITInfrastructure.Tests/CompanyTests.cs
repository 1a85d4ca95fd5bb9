using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ITInfrastructure.Tests
{
    public class CompanyTests : WindowTest
    {
        [Fact]
        public void CompanyButtonOpensCompanyWindowClosingShowsMainWindowAndExitEnds()
        {
            Click(main, "btnCompany");
            frmCompany company = Window<frmCompany>();
            Assert.True(company.Visible);
            // While the company window is open, the main window is hidden.
            Assert.False(main.Visible);

            company.Close();
            Assert.True(main.Visible);
            Click(main, "btnExit");
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void EditAndSaveWritesTheCompanyRow()
        {
            Click(main, "btnCompany");
            frmCompany company = Window<frmCompany>();
            // a key pressed in View mode changes nothing
            TextBox email = Find<TextBox>(company, "txtEmail");
            Press(email, 'X');
            // The box is still empty, so the key was not taken.
            Assert.Equal("", email.Text);
            Click(company, "btnEdit");
            Type(company, "txtCmpName", "Acme IT");
            Type(company, "txtCompCity", "Boston");
            Click(company, "btnSave");

            // Both edits end up in the one company row.
            Assert.Equal("Acme IT|Boston", Scalar("SELECT CmpName || '|' || CmpCity FROM tblCompanyinformation"));
        }

        [Fact]
        public void LogoPickedInTheOpenDialogIsSavedAndShown()
        {
            // Not in the folder the dialog opens on: Mono's dialog can hang when Open is
            // pressed while it still makes thumbnails of the pictures there.
            string jpg = Path.Combine(Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Logos")).FullName, "logo.jpg");
            // An 8-by-8 picture is enough. The file must exist before the dialog opens.
            using (var picture = new Bitmap(8, 8)) picture.Save(jpg, ImageFormat.Jpeg);
            Click(main, "btnCompany");
            frmCompany company = Window<frmCompany>();
            // Mono's open-file dialog: the file name box has the focus, as for a user typing
            WithDialog("DialogForm", () => Click(company, "btnLogo"), dialog =>
            {
                // The path goes into the focused box, as if the user had typed it.
                dialog.ActiveControl.Text = jpg;
                dialog.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
            });

            Assert.Equal(jpg, Scalar("SELECT CmpLogo FROM tblCompanyinformation"));
            Image shown = Find<PictureBox>(company, "picLogo").Image;
            Assert.NotNull(shown);

            // Save shows the logo again and lets go of the picture it showed before
            Click(company, "btnEdit");
            Click(company, "btnSave");
            Assert.NotNull(Find<PictureBox>(company, "picLogo").Image);
            // Reading Width from a disposed Image throws ArgumentException. That proves the old
            // picture was disposed.
            Assert.Throws<ArgumentException>(() => shown.Width);
        }

        [Fact]
        public void CompanyWindowOpensWhenThereIsNoCompanyRow()
        {
            // With no company row at all, the window must still open.
            Execute("DELETE FROM tblCompanyinformation");
            Click(main, "btnCompany");

            Assert.True(Window<frmCompany>().Visible);
        }
    }
}
