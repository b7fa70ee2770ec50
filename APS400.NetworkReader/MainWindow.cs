/*
 * The program's main window. It connects a SystemConnector to the system controller named on the
 * command line (host, then port), shows the connection state and one status tile per hardware
 * address 1-64, and answers the tiles' requests: configure a reader, set a hardware address,
 * upload firmware and upload a licence file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using APS400.Net.TCPConnector;
using TF.Winform.Controls;

namespace APS400.NetworkReader
{
  using NetworkReader = APS400.Net.TCPConnector.NetworkReader;

  public class MainWindow : Form
  {
    private readonly SystemConnector _connector = new SystemConnector();
    private readonly string _host;
    private readonly int _port;
    private readonly Label labelConnectionStatus = new Label();
    private readonly FlowLayoutPanel panelReaders = new FlowLayoutPanel();
    private int _transferSteps;

    /// <summary>
    /// Creates the window for the controller at args[0] (default 127.0.0.1), port args[1]
    /// (default 10001). The connection is opened when the window loads.
    /// </summary>
    public MainWindow(string[] args)
    {
      _host = args.Length > 0 ? args[0] : "127.0.0.1";
      _port = args.Length > 1 ? int.Parse(args[1]) : 10001;

      Text = "APS400 network readers";
      ClientSize = new Size(8 * 56 + 8, 8 * 56 + 32);
      labelConnectionStatus.Dock = DockStyle.Top;
      labelConnectionStatus.Height = 24;
      labelConnectionStatus.TextAlign = ContentAlignment.MiddleLeft;
      panelReaders.Dock = DockStyle.Fill;
      for (int i = 0; i < _connector.NetworkReaders.Length; i++)
      {
        NetworkModuleCommunicationStatusControl tile = new NetworkModuleCommunicationStatusControl();
        tile.Size = new Size(50, 50);
        tile.Connector = _connector;
        tile.Reader = _connector.NetworkReaders[i];
        tile.ConfigureModuleRequested += tile_ConfigureModuleRequested;
        tile.SetHWAddressRequested += tile_SetHWAddressRequested;
        tile.UpgradeFirmwareRequested += tile_UpgradeFirmwareRequested;
        tile.UpgradeLicensesRequested += tile_UpgradeLicensesRequested;
        tile.Reader.FileTransferProgress += reader_FileTransferProgress;
        tile.Reader.FileTransferFailed += reader_FileTransferFailed;
        tile.Reader.LicenseUpgradeRejected += reader_LicenseUpgradeRejected;
        panelReaders.Controls.Add(tile);
      }
      Controls.Add(panelReaders);
      Controls.Add(labelConnectionStatus);
      _connector.ConnectionStatusChanged += (s, e) => ShowStatus(string.Format("{0}:{1} {2}", _host, _port, _connector.ConnectionStatus));
      Load += MainWindow_Load;
      FormClosed += (s, e) => _connector.Disconnect();
    }

    private void MainWindow_Load(object sender, EventArgs e)
    {
      ShowStatus(string.Format("Connecting to {0}:{1}...", _host, _port));
      try
      {
        _connector.Connect(_host, _port);
      }
      catch (Exception ex)
      {
        ShowStatus(string.Format("Cannot connect to {0}:{1}: {2}", _host, _port, ex.Message));
      }
    }

    /// <summary>
    /// Shows a text in the status line; callable from the connector's receive thread.
    /// </summary>
    private void ShowStatus(string text)
    {
      if (InvokeRequired)
      {
        BeginInvoke((Action<string>)ShowStatus, text);
        return;
      }
      labelConnectionStatus.Text = text;
    }

    private static NetworkReader ReaderOf(object tile)
    {
      return ((NetworkModuleCommunicationStatusControl)tile).Reader;
    }

    private void tile_ConfigureModuleRequested(object sender, EventArgs e)
    {
      NetworkReader reader = ReaderOf(sender);
      using (ModuleConfigurationDlg dlg = new ModuleConfigurationDlg())
      {
        dlg.Reader = reader;
        if (dlg.ShowDialog(this) == DialogResult.OK)
        {
          reader.WriteConfigBytes();
          ShowStatus(string.Format("Configuration sent to reader {0}.", reader.HWAddress));
        }
      }
    }

    private void tile_SetHWAddressRequested(object sender, EventArgs e)
    {
      SetHWAddressDlg.SetAddress(_connector, ReaderOf(sender).HWAddress);
    }

    private void tile_UpgradeFirmwareRequested(object sender, EventArgs e)
    {
      SendFile(ReaderOf(sender), false);
    }

    private void tile_UpgradeLicensesRequested(object sender, EventArgs e)
    {
      SendFile(ReaderOf(sender), true);
    }

    /// <summary>
    /// Lets the user choose a file and sends it to the reader as firmware or as a licence. A
    /// file name the reader cannot take is reported, not thrown.
    /// </summary>
    private void SendFile(NetworkReader reader, bool license)
    {
      using (OpenFileDialog dlg = new OpenFileDialog())
      {
        if (dlg.ShowDialog(this) != DialogResult.OK)
          return;
        _transferSteps = 0;
        try
        {
          if (license)
            reader.UploadLicense(Path.GetFileName(dlg.FileName), File.ReadAllBytes(dlg.FileName));
          else
            reader.UploadFirmware(Path.GetFileName(dlg.FileName), File.ReadAllBytes(dlg.FileName));
        }
        catch (Exception ex)
        {
          MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    /// <summary>
    /// Shows each file-transfer step in the status line; callable from the receive thread.
    /// </summary>
    private void reader_FileTransferProgress(object sender, EventArgs e)
    {
      ShowStatus(string.Format("Reader {0}: file transfer step {1}", ((NetworkReader)sender).HWAddress, ++_transferSteps));
    }

    private void reader_FileTransferFailed(object sender, EventArgs e)
    {
      ShowMessage(string.Format("Reader {0}: file transfer failed.", ((NetworkReader)sender).HWAddress));
    }

    private void reader_LicenseUpgradeRejected(object sender, EventArgs e)
    {
      ShowMessage(string.Format("Reader {0}: license upgrade rejected.", ((NetworkReader)sender).HWAddress));
    }

    private void ShowMessage(string text)
    {
      ShowStatus(text);
      BeginInvoke((Action)(() => MessageBox.Show(this, text, Text, MessageBoxButtons.OK, MessageBoxIcon.Error)));
    }
  }
}
