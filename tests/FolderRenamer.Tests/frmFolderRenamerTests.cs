using System;
using System.IO;
using System.Linq;
using System.Reflection;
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

        // Runs the form's Load handler, points txtPath at the tree and calls the private worker.
        private void Run(string method)
        {
            using (frmFolderRenamer form = new frmFolderRenamer())
            {
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                typeof(frmFolderRenamer).GetMethod("frmFolderRenamer_Load", flags).Invoke(form, new object[] { form, EventArgs.Empty });
                TextBox txtPath = (TextBox)typeof(frmFolderRenamer).GetField("txtPath", flags).GetValue(form);
                txtPath.Text = _Root;
                typeof(frmFolderRenamer).GetMethod(method, flags).Invoke(form, new object[] { txtPath.Text.Trim() });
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
            Run("ProcessDir");

            Assert.Equal(new[] { "A", "A/A - B", "A/A - C", "D", "D/D - E" }, Tree());
        }

        // A parent that is a link to another folder is skipped with all its children.
        [Fact]
        public void ProcessDir_SkipsParentsThatAreReparsePoints()
        {
            System.Diagnostics.Process.Start("ln", "-s \"" + Path.Combine(_Root, "A") + "\" \"" + Path.Combine(_Root, "L") + "\"").WaitForExit();

            Run("ProcessDir");

            Assert.Equal(new[] { "A", "A/A - B", "A/A - C", "D", "D/D - E", "L" }, Tree().Where(d => !d.StartsWith("L/")));
            Assert.True(Directory.Exists(Path.Combine(_Root, "L", "A - B")));
        }

        [Fact]
        public void MoveDir_MovesEachChildBesideItsParent()
        {
            Run("MoveDir");

            Assert.Equal(new[] { "A", "B", "C", "D", "E" }, Tree());
        }
    }
}
