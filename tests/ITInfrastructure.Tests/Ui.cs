using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ITInfrastructure.Tests
{
    // Each test starts the program's main window on a fresh database beside the test exe
    // (Application.StartupPath) and drives the windows by their controls' names.
    public abstract class WindowTest : IDisposable
    {
        /// <summary>
        /// This is the same path the program builds from its startup folder.
        /// </summary>
        protected static readonly string DatabaseFile = Path.Combine(Application.StartupPath, "Database", "ITConstructor.mdb");
        protected readonly frmMainForm main;

        protected WindowTest()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(DatabaseFile));
            // The old file is removed so each test starts from the schema script alone.
            File.Delete(DatabaseFile);
            Execute(File.ReadAllText(Path.Combine(Application.StartupPath, "ITConstructor.sql")));
            main = new frmMainForm();
            main.Show();
        }

        public void Dispose()
        {
            // Newest windows close first, so a child closes before the window that opened it. The
            // list is copied because closing a window changes OpenForms.
            foreach (Form window in Application.OpenForms.Cast<Form>().Reverse().ToList())
                window.Close();
        }

        protected static void Execute(string sql)
        {
            using (var connection = new SqliteConnection("Data Source=" + DatabaseFile))
            using (var command = new SqliteCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        protected static string Scalar(string sql)
        {
            using (var connection = new SqliteConnection("Data Source=" + DatabaseFile))
            using (var command = new SqliteCommand(sql, connection))
            {
                connection.Open();
                // A missing value or a null column comes back as an empty string.
                return Convert.ToString(command.ExecuteScalar());
            }
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            // The search covers nested controls. The name must match exactly one control.
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        // Types text into a box and leaves it, which writes the text to the bound column.
        protected static void Type(Control parent, string box, string text)
        {
            Control target = Find<Control>(parent, box);
            target.Text = text;
            // This pushes the text to the bound column directly, without the box losing focus.
            foreach (Binding binding in target.DataBindings)
                binding.WriteValue();
        }

        // Presses a character key in a box: the box handles it as it does the keyboard's.
        protected static void Press(Control box, char key)
        {
            // WndProc is protected, so the message is delivered through reflection. The box then
            // reacts just as it does to a typed key.
            object keyMessage = System.Windows.Forms.Message.Create(box.Handle, 0x0102 /* WM_CHAR */, (IntPtr)key, IntPtr.Zero);
            box.GetType().GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new[] { keyMessage });
        }

        protected static T Window<T>() where T : Form
        {
            // The window of that type opened most recently.
            return Application.OpenForms.OfType<T>().Last();
        }

        // Lays a program of that name, first on PATH, that records the argument it is
        // started with; returns its path.
        protected static string Recorder(string name)
        {
            string folder = Path.Combine(Application.StartupPath, "recorders");
            string program = Path.Combine(folder, name), record = program + ".txt";
            Directory.CreateDirectory(folder);
            File.Delete(record);
            // The script writes to a .part file and then renames it. Recorded therefore never
            // reads a half-written argument.
            File.WriteAllText(program, "#!/bin/sh\nprintf '%s' \"$1\" > '" + record + ".part' && mv '" + record + ".part' '" + record + "'\n");
            Process.Start("chmod", "+x '" + program + "'").WaitForExit();
            // The folder is put at the front of PATH only once, however many recorders are laid.
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(folder))
                Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
            return program;
        }

        // The argument the recorder was started with, once it has been.
        protected static string Recorded(string recorder)
        {
            // Waits at most 100 × 100 ms = 10 s. If the file is still missing after that, the read
            // throws.
            for (int wait = 0; wait < 100 && !File.Exists(recorder + ".txt"); wait++)
                System.Threading.Thread.Sleep(100);
            return File.ReadAllText(recorder + ".txt");
        }

        // Runs action; the first window of the named type that it opens (a dialog or a
        // message box) is handed to handle, inside that window's own message loop.
        protected static void WithDialog(string typeName, Action action, Action<Form> handle)
        {
            bool handled = false;
            // A Windows Forms timer ticks on the UI thread, even inside a modal window's own loop.
            // That is what lets handle run while action is still blocked.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>()
                    .FirstOrDefault(window => window.GetType().Name == typeName && window.Visible);
                if (dialog == null) return;
                // The timer stops before handle runs, so no later tick can hand the same window
                // over again.
                timer.Stop();
                handled = true;
                handle(dialog);
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            // Fails when no such window was visible before action returned.
            Assert.True(handled, typeName + " was not shown");
        }

        // The text of the message box that action shows; the box is closed.
        protected static string Message(Action action)
        {
            string text = null;
            WithDialog("MessageBoxForm", action, box =>
            {
                // The text is taken from a private field of Mono's message box form.
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            });
            return text;
        }
    }
}
