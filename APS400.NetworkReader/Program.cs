using System;
using System.Windows.Forms;

namespace APS400.NetworkReader
{
  static class Program
  {
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
      // Visual styles must be enabled before any window is created, or controls draw in the
      // classic style.
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);

      // The command-line arguments go unchanged to the main window.
      Application.Run(new MainWindow(args));
    }
  }
}
