/*
 * The program's main window against the stand-in, run on its own UI thread as Program.Main runs
 * it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using APS400.NetworkReader;
using TF.Winform.Controls;
using Xunit;

namespace APS400.Tests
{
    /// <summary>
    /// Being in the same collection as DialogTests keeps the two classes from running at once.
    /// </summary>
    [Collection("UI")]
    public class MainWindowTests
    {
        /// <summary>
        /// The window is published only from Shown, so Start returns a window that is already on
        /// screen, or fails after the 10 s wait.
        /// </summary>
        static MainWindow Start(int port)
        {
            MainWindow window = null;
            Thread ui = new Thread(() =>
            {
                MainWindow w = new MainWindow(new[] { "127.0.0.1", port.ToString() });
                w.Shown += (s, e) => window = w;
                Application.Run(w);
            });
            // The apartment state has to be set before Start, because WinForms needs an STA
            // thread.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(StandIn.WaitFor(() => window != null));
            return window;
        }

        /// <summary>
        /// Control.Invoke runs read on the window's own thread and waits for it. The tests reach
        /// each control through it, since controls belong to that thread.
        /// </summary>
        static T OnUi<T>(Control control, Func<T> read)
        {
            return (T)control.Invoke(read);
        }

        [Fact]
        public void ShowsTheReadersOfTheController()
        {
            // The two readers are at addresses 1 and 3, which are tiles 0 and 2.
            using (StandIn standIn = new StandIn(StandIn.Rdr284, StandIn.Rcm704))
            {
                MainWindow window = Start(standIn.Port);
                NetworkModuleCommunicationStatusControl[] tiles = OnUi(window, () =>
                    Ui.Get<FlowLayoutPanel>(window, "panelReaders").Controls.Cast<NetworkModuleCommunicationStatusControl>().ToArray());
                Func<int, Color> colour = i => OnUi(window, () => Ui.Get<Label>(tiles[i], "labelNetworkModuleHWAddress").BackColor);
                Assert.Equal(64, tiles.Length);
                // LightGray is the colour of a tile without a reader, so the wait ends once both
                // reader tiles have left it.
                Assert.True(StandIn.WaitFor(() => colour(0) != Color.LightGray && colour(2) != Color.LightGray));
                Assert.Equal(ColorTranslator.FromHtml("#71D24B"), colour(0));
                Assert.All(new[] { 1, 3, 63 }, i => Assert.Equal(Color.LightGray, colour(i)));
                // The tooltip starts empty and fills later. Its text must carry Rdr284's serial,
                // 12345678, and its version, 2.84.
                Assert.True(StandIn.WaitFor(() => OnUi(window, () => Ui.Get<ToolTip>(tiles[0], "toolTip1").GetToolTip(Ui.Get<Label>(tiles[0], "labelNetworkModuleHWAddress"))) != ""));
                string tip = OnUi(window, () => Ui.Get<ToolTip>(tiles[0], "toolTip1").GetToolTip(Ui.Get<Label>(tiles[0], "labelNetworkModuleHWAddress")));
                Assert.Contains("12345678", tip);
                Assert.Contains("2.84", tip);
                // Closing on the UI thread ends Application.Run, and with it the thread.
                window.Invoke((Action)window.Close);
            }
        }

        [Fact]
        public void SaysSoWhenNothingListens()
        {
            int port;
            using (StandIn standIn = new StandIn())
                port = standIn.Port;
            MainWindow window = Start(port);
            // The status is read as soon as the window is shown, so the failure message is
            // expected to be set by then.
            string status = OnUi(window, () => Ui.Get<Label>(window, "labelConnectionStatus").Text);
            Assert.StartsWith("Cannot connect to 127.0.0.1:" + port, status);
            window.Invoke((Action)window.Close);
        }
    }
}
