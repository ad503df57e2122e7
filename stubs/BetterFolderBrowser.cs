// Stand-in for WK.Libraries.BetterFolderBrowserNS.BetterFolderBrowser, a folder-picker package that
// no registry here serves. It keeps only the members the program calls and hands the work to
// System.Windows.Forms.FolderBrowserDialog, which picks one folder: SelectedPaths then holds that one path.
using System;
using System.Windows.Forms;

namespace WK.Libraries.BetterFolderBrowserNS
{
    public class BetterFolderBrowser : IDisposable
    {
        private readonly FolderBrowserDialog _Dialog = new FolderBrowserDialog();

        public string Title { get { return _Dialog.Description; } set { _Dialog.Description = value; } }

        public bool Multiselect { get; set; }

        // The folder the picker opens at.
        public string RootFolder { get { return _Dialog.SelectedPath; } set { _Dialog.SelectedPath = value; } }

        public string[] SelectedPaths { get { return new[] { _Dialog.SelectedPath }; } }

        public DialogResult ShowDialog()
        {
            return _Dialog.ShowDialog();
        }

        public void Dispose()
        {
            _Dialog.Dispose();
        }
    }
}
