using System.Windows;

namespace FolderRenamer
{
    public partial class App : Application
    {
    }
}
