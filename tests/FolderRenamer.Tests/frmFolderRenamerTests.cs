using System;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FolderRenamer.Tests
{
    public class frmFolderRenamerTests : IDisposable
    {
        private readonly string _Root = Path.Combine(Path.GetTempPath(), "frmFolderRenamerTests_" + Guid.NewGuid().ToString("N"));

        public frmFolderRenamerTests()
        {
            foreach (string dir in new[] { "A/B", "A/C", "D/E" })
                Directory.CreateDirectory(Path.Combine(_Root, dir));
        }

        public void Dispose()
        {
            Directory.Delete(_Root, true);
        }

        // Shows the form, points txtPath at the tree and clicks the button, then keeps the UI
        // thread pumping until the run's closing message box appears. Returns the box's caption
        // once the box is closed and the run has ended.
        private string Run(string button)
        {
            using (frmFolderRenamer form = new frmFolderRenamer())
            {
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                form.Show();
                ((TextBox)typeof(frmFolderRenamer).GetField("txtPath", flags).GetValue(form)).Text = _Root;
                ((Button)typeof(frmFolderRenamer).GetField(button, flags).GetValue(form)).PerformClick();

                Stopwatch watch = Stopwatch.StartNew();
                Form box = null;
                while (box == null && watch.Elapsed.TotalSeconds < 30)
                {
                    Application.DoEvents();
                    // Read by index, since the run's thread adds the box while this loop reads.
                    for (int i = 0; i < Application.OpenForms.Count; i++)
                        if (Application.OpenForms[i] != form)
                            box = Application.OpenForms[i];
                }
                Assert.NotNull(box);
                string caption = box.Text;
                box.Invoke((MethodInvoker)box.Close);

                Thread worker = (Thread)typeof(frmFolderRenamer).GetField(button == "cmdGo" ? "RenameThread" : "MoveThread", flags).GetValue(form);
                while (worker.IsAlive && watch.Elapsed.TotalSeconds < 30)
                    Application.DoEvents();
                Assert.True(((Button)typeof(frmFolderRenamer).GetField("cmdGo", flags).GetValue(form)).Enabled);
                return caption;
            }
        }

        private string[] Tree()
        {
            return Directory.GetDirectories(_Root, "*", SearchOption.AllDirectories)
                .Select(d => d.Substring(_Root.Length + 1).Replace(Path.DirectorySeparatorChar, '/'))
                .OrderBy(d => d, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void ProcessDir_RenamesEachChildToParentDashChild()
        {
            Assert.Equal("Success", Run("cmdGo"));

            Assert.Equal(new[] { "A", "A/A - B", "A/A - C", "D", "D/D - E" }, Tree());
        }

        // A parent that is a link to another folder is skipped with all its children.
        [Fact]
        public void ProcessDir_SkipsParentsThatAreReparsePoints()
        {
            System.Diagnostics.Process.Start("ln", "-s \"" + Path.Combine(_Root, "A") + "\" \"" + Path.Combine(_Root, "L") + "\"").WaitForExit();

            Run("cmdGo");

            Assert.Equal(new[] { "A", "A/A - B", "A/A - C", "D", "D/D - E", "L" }, Tree().Where(d => !d.StartsWith("L/")));
            Assert.True(Directory.Exists(Path.Combine(_Root, "L", "A - B")));
        }

        // A child whose new place is taken by a file stops the run with an error box instead of
        // ending the program, and the form is unlocked again.
        [Fact]
        public void ARunThatCannotMoveAFolderReportsTheError()
        {
            foreach (string file in new[] { "A/A - B", "A/A - C", "D/D - E", "B", "C", "E" })
                File.WriteAllText(Path.Combine(_Root, file), "");

            Assert.Equal("Error", Run("cmdGo"));
            Assert.Equal("Error", Run("cmdMoveFolders"));
            Assert.Equal(new[] { "A", "A/B", "A/C", "D", "D/E" }, Tree());
        }

        [Fact]
        public void MoveDir_MovesEachChildBesideItsParent()
        {
            Assert.Equal("Success", Run("cmdMoveFolders"));

            Assert.Equal(new[] { "A", "B", "C", "D", "E" }, Tree());
        }
    }
}
