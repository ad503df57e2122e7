using System.Windows;

namespace FolderRenamer
{
    public partial class App : Application
    {
        /// <summary>
        /// MainWindow creates its history window before itself, and the first window created
        /// would become the main one; so the main window is set here, and closing it ends the
        /// program even while the hidden history window is still open.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            MainWindow = new MainWindow();
            MainWindow.Show();
        }
    }
}
