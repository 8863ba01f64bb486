/*
 * Joins the startup arguments with spaces and shows a window whose content is a Page built from
 * that text.
 */
using System.Windows;

namespace BlackLight
{
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            MainWindow = new Window()
            {
                Content = new Page(string.Join(" ", e.Args))
            };
            MainWindow.Show();
        }
    }
}
