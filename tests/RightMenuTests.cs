/*
 * Exercises the RightMenu form through its named controls, then reads back what it wrote to the
 * registry. xUnit gives each test a fresh shown form and disposes it afterwards. Click presses a
 * button while a timer answers the dialog that the press opens. Tests cover the file picker,
 * direct entries under the classes root, cascading folders and command-store entries.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using WindowsFormsApp1;
using Xunit;

namespace Tests
{
    // Drives the real form; run through stubs/windows-registry.sh on a fresh MONO_REGISTRY_PATH.
    public class RightMenuTests : IDisposable
    {
        const string CommandStore = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\CommandStore\\shell\\";
        readonly RightMenu form = new RightMenu();

        public RightMenuTests() { form.Show(); }

        public void Dispose() { form.Dispose(); }

        void Fill(string box, string text) { form.Controls[box].Text = text; }

        // Clicks the button and lets a timer answer the dialog it opens (by default: close it).
        void Click(string button, Action<Form> answer = null)
        {
            Form dialog = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Ticks run only while the dialog's own message loop pumps, so the first visible
                // form other than the main one is taken as the dialog.
                dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
                if (dialog == null) return;
                // Stopping before answering keeps the answer from running twice if the dialog is
                // still open on the next tick.
                timer.Stop();
                (answer ?? (f => f.Close()))(dialog);
            };
            timer.Start();
            ((Button)form.Controls[button]).PerformClick();
            timer.Dispose();
            // Every pressed button is expected to open a dialog, including when the input is empty
            // and nothing is written.
            Assert.NotNull(dialog);
        }

        /// <summary>
        /// Depth-first search that checks each child before its descendants and returns the first
        /// match, or null when none match.
        /// </summary>
        static Control Find(Control parent, Func<Control, bool> match)
        {
            foreach (Control c in parent.Controls)
            {
                var found = match(c) ? c : Find(c, match);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void SelectFileFillsFullPath()
        {
            string path = Path.Combine(Path.GetTempPath(), "rightmenu-tool.exe");
            File.WriteAllText(path, "");
            Click("SelectFile", dialog =>
            {
                // The editable drop-down combo box is the dialog's file-name field, so typing the
                // path there and accepting returns it.
                Find(dialog, c => c is ComboBox box && box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.AcceptButton.PerformClick();
            });
            Assert.Equal(path, form.Controls["filenameTextBox"].Text);
        }

        [Fact]
        public void AddFirstWritesEntryAndCommand()
        {
            Fill("filenameTextBox", "/opt/tool.exe");
            Fill("firstfile", "Open with tool");
            Fill("firstreg", "toolentry");
            Click("addfirst");
            Assert.Equal("Open with tool", Registry.ClassesRoot.OpenSubKey("*\\shell\\toolentry").GetValue(""));
            // The command quotes both the program path and the %1 placeholder.
            Assert.Equal("\"/opt/tool.exe\" \"%1\"", Registry.ClassesRoot.OpenSubKey("*\\shell\\toolentry\\command").GetValue(""));

            Fill("firstfile", "");
            Fill("firstreg", "emptyentry");
            Click("addfirst");
            Assert.Null(Registry.ClassesRoot.OpenSubKey("*\\shell\\emptyentry"));
        }

        [Fact]
        public void SecondMenuWritesFolderAndAppendsSubCommands()
        {
            Fill("secondmenufile", "Tools");
            Fill("secondmenureg", "toolsfolder");
            Fill("secondreg", "a");
            Click("secondmenu");
            Fill("secondreg", "b");
            // A second click with the same folder key appends, which gives "a;b" instead of
            // replacing the first value.
            Click("secondmenu");
            RegistryKey folder = Registry.ClassesRoot.OpenSubKey("*\\shell\\toolsfolder");
            Assert.Equal("Tools", folder.GetValue("MUIVerb"));
            Assert.Equal("a;b", folder.GetValue("SubCommands"));

            Fill("secondmenureg", "emptyfolder");
            Fill("secondreg", "");
            Click("secondmenu");
            // With an empty sub-command name, the folder key must not be created.
            Assert.Null(Registry.ClassesRoot.OpenSubKey("*\\shell\\emptyfolder"));
        }

        [Fact]
        public void SecondFileMenuWritesCommandStoreEntry()
        {
            Fill("filenameTextBox", "/opt/tool.exe");
            Fill("secondfile", "Run tool");
            Fill("secondreg", "toolcmd");
            Click("secondfilemenu");
            // These entries go under the local machine command store, not the classes root.
            Assert.Equal("Run tool", Registry.LocalMachine.OpenSubKey(CommandStore + "toolcmd").GetValue(""));
            Assert.Equal("\"/opt/tool.exe\" \"%1\"", Registry.LocalMachine.OpenSubKey(CommandStore + "toolcmd\\command").GetValue(""));

            Fill("secondfile", "");
            Fill("secondreg", "emptycmd");
            Click("secondfilemenu");
            Assert.Null(Registry.LocalMachine.OpenSubKey(CommandStore + "emptycmd"));
        }
    }
}
