/*
 * xUnit tests that build a real Form1 and drive its readers, fields and click handler directly
 * instead of going through file dialogs. Inputs are written to temporary files, which are handed
 * to KerioFileReader or AgnitumFileReader. The returned queues are checked, or stored into the
 * form's fields before bConvert_Click runs. The tests check the startup window state, first-seen
 * de-duplication of addresses, round-tripping of entries, how a file in the wrong format is
 * rejected, and the numbered output file that conversion writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace fireWallParser.Tests
{
    // The readers, fields and handlers of Form1 are private: the tests reach them by reflection.
    public class Form1Tests
    {
        /// <summary>
        /// Finds a private instance method by name and invokes it, returning its boxed result. A
        /// misspelled name leaves GetMethod null, and an exception inside the method arrives
        /// wrapped in a TargetInvocationException.
        /// </summary>
        private static object Call(Form1 form, string name, params object[] args)
        {
            return typeof(Form1).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>
        /// Returns null when no private instance field has that name, so a later GetValue or
        /// SetValue would throw.
        /// </summary>
        private static FieldInfo Field(string name)
        {
            return typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
        }

        /// <summary>
        /// GetTempFileName creates an empty, uniquely named file, which is then overwritten with
        /// the given lines. The tests never delete these files.
        /// </summary>
        private static string TempFile(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }

        [Fact]
        public void StartOpensTheMainWindowWithConvertDisabled()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // Pumps pending messages so the shown form finishes its load and layout before its
                // state is read.
                Application.DoEvents();
                Assert.True(form.Visible);
                Assert.Equal("Kerio to Agnitum IP Blocking Convertor", form.Text.Trim());
                Assert.NotNull(form.Icon);
                Assert.False(((Button)form.Controls["bConvert"]).Enabled);
                Assert.True(form.Controls["bOpenKerio"].Enabled && form.Controls["bOpenAgnitum"].Enabled);
            }
        }

        [Fact]
        public void KerioReaderListsEachAddressOnceInOrder()
        {
            // One line has no blocked host and one repeats an address, so only two entries should
            // remain, in first-seen order, each written as a single-address range.
            string log = TempFile(
                "[11/Dec/2026 10:15:23] Blocked packet from host 203.0.113.5, TCP port 445",
                "[11/Dec/2026 10:15:40] Blocked packet from host 198.51.100.7, UDP port 137",
                "[11/Dec/2026 10:16:00] Firewall rule set reloaded by admin",
                "[11/Dec/2026 10:16:12] Blocked packet from host 203.0.113.5, TCP port 139");
            using (Form1 form = new Form1())
            {
                Queue<KerioLog> kerio = (Queue<KerioLog>)Call(form, "KerioFileReader", log);
                Assert.Equal(new[] { "203.0.113.5-203.0.113.5", "198.51.100.7-198.51.100.7" },
                    kerio.Select(x => x.ipForAgnitum));
            }
        }

        [Fact]
        public void AgnitumReaderKeepsLinesWithAndWithoutComment()
        {
            // Each line should come back unchanged through ToString, whether or not it has a
            // comment after the hash.
            string[] lines = { "1,203.0.113.5-203.0.113.5", "2,198.51.100.7-198.51.100.7#office" };
            using (Form1 form = new Form1())
            {
                Queue<AgnitumLog> agnitum = (Queue<AgnitumLog>)Call(form, "AgnitumFileReader", TempFile(lines));
                Assert.Equal(lines, agnitum.Select(x => x.ToString()));
            }
        }

        [Theory]
        [InlineData("KerioFileReader", "flagK", "tbKerioPath")]
        [InlineData("AgnitumFileReader", "flagA", "tbAgnitumPath")]
        public void ReaderRejectsFileOfAnotherFormat(string reader, string flag, string pathBox)
        {
            // A WinForms timer ticks on the UI thread, so it still fires while the reader is
            // blocked inside the message box's own message loop.
            using (Form1 form = new Form1())
            using (Timer closer = new Timer { Interval = 200 })
            {
                // the "File not ... format" message box is closed as soon as it shows
                int closed = 0;
                closer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(x => x != form).ToList())
                    {
                        open.Close();
                        closed++;
                    }
                };
                // Sets the state a successful load would leave, so the test can see the reader
                // clear the path, flag and convert button.
                form.Controls[pathBox].Text = "log.txt";
                Field(flag).SetValue(form, true);
                form.Controls["bConvert"].Enabled = true;
                closer.Start();
                Call(form, reader, TempFile("first", "second"));
                // Exactly one extra window, the error message box, should have appeared and been
                // closed.
                Assert.Equal(1, closed);
                Assert.False((bool)Field(flag).GetValue(form));
                Assert.Equal("", form.Controls[pathBox].Text);
                Assert.False(form.Controls["bConvert"].Enabled);
            }
        }

        [Fact]
        public void ConvertAddsMissingKerioAddressesAndWritesTheFile()
        {
            // The output file lands in the current directory, so the test switches to a fresh
            // folder and looks for the file there.
            string oldFolder = Environment.CurrentDirectory;
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string agnitumFile = TempFile("1,203.0.113.5-203.0.113.5", "2,198.51.100.7-198.51.100.7#office");
            string kerioFile = TempFile(
                "[11/Dec/2026 10:15:23] Blocked packet from host 192.0.2.1, TCP port 445",
                "[11/Dec/2026 10:15:40] Blocked packet from host 198.51.100.7, UDP port 137",
                "[11/Dec/2026 10:16:12] Blocked packet from host 192.0.2.2, TCP port 139");
            try
            {
                Environment.CurrentDirectory = folder;
                using (Form1 form = new Form1())
                {
                    // Loads the fields directly instead of through the open buttons, which would
                    // show file dialogs.
                    Field("agnitumLog").SetValue(form, Call(form, "AgnitumFileReader", agnitumFile));
                    Field("kerioLog").SetValue(form, Call(form, "KerioFileReader", kerioFile));
                    Call(form, "bConvert_Click", form, EventArgs.Empty);
                    Assert.Contains("Total imported: 2", form.Controls["tbOutput"].Text);
                }
                string written = Assert.Single(Directory.GetFiles(folder, "*_ForAgnitum.txt"));
                // New entries continue numbering after the two existing ones and carry the import
                // comment.
                Assert.Equal(new[]
                {
                    "1,203.0.113.5-203.0.113.5",
                    "2,198.51.100.7-198.51.100.7#office",
                    "3,192.0.2.1-192.0.2.1#imported from Kerio",
                    "4,192.0.2.2-192.0.2.2#imported from Kerio"
                }, File.ReadAllLines(written));
            }
            finally
            {
                // The current directory is restored first, so the folder is no longer in use when
                // it is deleted.
                Environment.CurrentDirectory = oldFolder;
                Directory.Delete(folder, true);
            }
        }
    }
}
