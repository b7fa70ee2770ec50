/*
 * Shows the hardware address of one network module as a label whose background, text colour and
 * cursor track the module's communication state. Once the module's configuration is read, a
 * balloon tooltip lists its serial number and firmware. Assigning Reader subscribes the control to
 * that reader's events and paints the current state at once, and each handler marshals back to the
 * UI thread before touching the label. A context menu and a click on the control either act on the
 * reader directly or raise request events for the host to handle. The menu items are enabled from
 * the reader and Connector state each time the menu opens.
 */
using APS400.Net.TCPConnector;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Specialized;
using TF.Winform.Translations;

namespace TF.Winform.Controls
{
  /// <summary>
  /// Контрол для отображения информации о состоянии оффлайн/онлайн модуля NWIO.
  /// </summary>
  public class NetworkModuleCommunicationStatusControl : UserControl, ITranslatable
  {
    /// <summary>
    /// Label colour pairs: OK for online, Lost for a lost link, Default for disconnected, any other
    /// status or no reader.
    /// </summary>
    private static Color ColorOKBackground = ColorTranslator.FromHtml("#71D24B");
    private static Color ColorOKForeground = Color.Black;
    private static Color ColorLostBackground = ColorTranslator.FromHtml("#F69965");
    private static Color ColorLostForeground = Color.Gray;
    private static Color ColorDefaultBackground = Color.LightGray;
    private static Color ColorDefaultForeground = Color.Gray;

    #region Strings

    /// <summary>
    /// These texts build the tooltip in _reader_ConfigurationRead; the Translatable attribute marks
    /// them for the translation manager.
    /// </summary>
    [Translatable]
    private static string rsUnknownModuleType = "Unknown module";

    [Translatable]
    private static string rsSerialNumber = "Serial number:";

    [Translatable]
    private static string rsFirmwareVersion = "Firmware version:";

    #endregion

    private IContainer components = null;
    private Label labelNetworkModuleHWAddress;
    private ToolTip toolTip1;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem tryConnectToolStripMenuItem;
    private ToolStripMenuItem disconnectToolStripMenuItem;
    private ToolStripMenuItem setHWAddressToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem1;
    private ToolStripMenuItem configureToolStripMenuItem;
    private ToolStripMenuItem upgradeLicensesToolStripMenuItem;
    private ToolStripMenuItem upgradeFirmwareToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem2;

    private bool _selected;
    /// <summary>
    /// Hover highlight: gold only when a reader is assigned and online, slate grey otherwise,
    /// transparent when not selected. The reader state is read only when this is set, so a status
    /// change while hovering does not recolour the highlight.
    /// </summary>
    public bool Selected
    {
      get
      {
        return _selected;
      }
      set
      {
        _selected = value;
        if (_selected)
        {
          if (Reader == null)
          {
            BackColor = Color.LightSlateGray;
          }
          else
          {
            if (Reader.CommunicationStatus == NetworkReader.NetworkCommunicationStatuses.Online)
            {
              BackColor = Color.Gold;
            }
            else
            {
              BackColor = Color.LightSlateGray;
            }
          }
        }
        else
        {
          BackColor = Color.Transparent;
        }
      }
    }

    /// <summary>
    /// Read when the context menu opens with a reader assigned, to enable the address, connect and
    /// disconnect items, so it needs to be set before the menu opens for an assigned reader.
    /// </summary>
    private SystemConnector _connector;
    public SystemConnector Connector
    {
      get
      {
        return _connector;
      }
      set
      {
        _connector = value;
      }
    }

    private NetworkReader _reader;
    public NetworkReader Reader
    {
      get
      {
        return _reader;
      }
      set
      {
        // Assigning the same instance is ignored, so handlers are not subscribed twice; the old
        // reader is unhooked first so it stops driving this label.
        if (_reader != value)
        {
          if (_reader != null)
          {
            _reader.Online -= _reader_Online;
            _reader.Lost -= _reader_Lost;
            _reader.Disconnected -= _reader_Disconnected;
            _reader.StatusChanged -= this._reader_StatusChanged;
            _reader.ConfigurationRead -= this._reader_ConfigurationRead;
          }
          _reader = value;
          if (_reader != null)
          {
            _reader.Online += _reader_Online;
            _reader.Lost += _reader_Lost;
            _reader.Disconnected += _reader_Disconnected;
            _reader.StatusChanged += this._reader_StatusChanged;
            // Paints the current state immediately, since the event handlers only react to later
            // changes.
            switch (_reader.CommunicationStatus)
            {
              case NetworkReader.NetworkCommunicationStatuses.Online:
                labelNetworkModuleHWAddress.BackColor = ColorOKBackground;
                labelNetworkModuleHWAddress.ForeColor = ColorOKForeground;
                labelNetworkModuleHWAddress.Cursor = Cursors.Hand;
                break;
              case NetworkReader.NetworkCommunicationStatuses.Lost:
                labelNetworkModuleHWAddress.BackColor = ColorLostBackground;
                labelNetworkModuleHWAddress.ForeColor = ColorLostForeground;
                labelNetworkModuleHWAddress.Cursor = Cursors.Default;
                break;
              default:
                labelNetworkModuleHWAddress.BackColor = ColorDefaultBackground;
                labelNetworkModuleHWAddress.ForeColor = ColorDefaultForeground;
                labelNetworkModuleHWAddress.Cursor = Cursors.Default;
                break;
            }
            labelNetworkModuleHWAddress.Text = _reader.HWAddress.ToString();
            // The tooltip is cleared here and refilled only when this reader next raises
            // ConfigurationRead.
            _reader.ConfigurationRead += this._reader_ConfigurationRead;
            toolTip1.SetToolTip(labelNetworkModuleHWAddress, "");
          }
          else
          {
            // With no reader, the label shows a dash in default colours, with no tooltip or image.
            labelNetworkModuleHWAddress.Image = null;
            labelNetworkModuleHWAddress.Text = "-";
            toolTip1.SetToolTip(labelNetworkModuleHWAddress, "");
            labelNetworkModuleHWAddress.BackColor = ColorDefaultBackground;
            labelNetworkModuleHWAddress.ForeColor = ColorDefaultForeground;
            labelNetworkModuleHWAddress.Cursor = Cursors.Default;
          }
        }
      }
    }

    /// <summary>
    /// Invoke re-enters this same handler on the UI thread with the original arguments, so the else
    /// branch does the painting there, using the same colour mapping as the Reader setter.
    /// </summary>
    private void _reader_StatusChanged(object sender, EventArgs e)
    {
      if (this.InvokeRequired)
      {
        this.Invoke(new EventHandler(_reader_StatusChanged), new object[] { sender, e });
      }
      else
      {
        // The status comes from the sender rather than Reader, so the sender has to be a
        // NetworkReader.
        NetworkReader reader = (NetworkReader)sender;
        switch (reader.CommunicationStatus)
        {
          case NetworkReader.NetworkCommunicationStatuses.Online:
            labelNetworkModuleHWAddress.BackColor = ColorOKBackground;
            labelNetworkModuleHWAddress.ForeColor = ColorOKForeground;
            labelNetworkModuleHWAddress.Cursor = Cursors.Hand;
            break;
          case NetworkReader.NetworkCommunicationStatuses.Lost:
            labelNetworkModuleHWAddress.BackColor = ColorLostBackground;
            labelNetworkModuleHWAddress.ForeColor = ColorLostForeground;
            labelNetworkModuleHWAddress.Cursor = Cursors.Default;
            break;
          default:
            labelNetworkModuleHWAddress.BackColor = ColorDefaultBackground;
            labelNetworkModuleHWAddress.ForeColor = ColorDefaultForeground;
            labelNetworkModuleHWAddress.Cursor = Cursors.Default;
            break;
        }
      }
    }

    private void _reader_ConfigurationRead(object sender, EventArgs e)
    {
      if (this.InvokeRequired)
      {
        this.Invoke(new EventHandler(_reader_ConfigurationRead), new object[] { sender, e });
      }
      else
      {
        // Reads the control's current Reader, not the sender.
        if (Reader.HardwareType == NetworkReader.HardwareTypes.Unknown)
        {
          toolTip1.ToolTipTitle = rsUnknownModuleType;
        }
        else
        {
          toolTip1.ToolTipTitle = String.Format("{0}", Reader.HardwareTypeName);
        }
        // Two lines: for major 2 and minor 5 the second line reads "Firmware version: 2.05", with
        // the minor part padded to two digits.
        string toolTipText = rsSerialNumber + " " + Reader.SerialNumberHex + "\r\n" + rsFirmwareVersion + " " + String.Format("{0}.{1}", this.Reader.FirmwareVersionMajor, this.Reader.FirmwareVersionMinor.ToString("00"));
        // From major version 3 on, the build number is appended, so 3.01 with build 12 becomes
        // 3.01.12.
        if (Reader.FirmwareVersionMajor >= 3)
        {
          toolTipText += String.Format(".{0}", this.Reader.BuildNumber);
        }
        toolTip1.SetToolTip(labelNetworkModuleHWAddress, toolTipText);
      }

    }

    /// <summary>
    /// Resets to default colours and clears the tooltip but keeps the address text; the arrow
    /// cursor also turns off click-to-configure.
    /// </summary>
    private void _reader_Disconnected(object sender, EventArgs e)
    {
      if (this.InvokeRequired)
      {
        this.Invoke(new EventHandler(_reader_Disconnected), new object[] { sender, e });
      }
      else
      {
        labelNetworkModuleHWAddress.BackColor = ColorDefaultBackground;
        labelNetworkModuleHWAddress.ForeColor = ColorDefaultForeground;
        toolTip1.SetToolTip(labelNetworkModuleHWAddress, "");
        labelNetworkModuleHWAddress.Cursor = Cursors.Default;
      }
    }

    private void _reader_Lost(object sender, EventArgs e)
    {
      if (this.InvokeRequired)
      {
        this.Invoke(new EventHandler(_reader_Lost), new object[] { sender, e });
      }
      else
      {
        labelNetworkModuleHWAddress.BackColor = ColorLostBackground;
        labelNetworkModuleHWAddress.ForeColor = ColorLostForeground;
        toolTip1.SetToolTip(labelNetworkModuleHWAddress, "");
        labelNetworkModuleHWAddress.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Online does not touch the tooltip; the hand cursor set here is what
    /// NetworkModuleCommunicationStatusControl_Click checks before raising
    /// ConfigureModuleRequested.
    /// </summary>
    private void _reader_Online(object sender, EventArgs e)
    {
      if (this.InvokeRequired)
      {
        this.Invoke(new EventHandler(_reader_Online), new object[] { sender, e });
      }
      else
      {
        labelNetworkModuleHWAddress.BackColor = ColorOKBackground;
        labelNetworkModuleHWAddress.ForeColor = ColorOKForeground;
        labelNetworkModuleHWAddress.Cursor = Cursors.Hand;
      }
    }

    public NetworkModuleCommunicationStatusControl()
    {
      InitializeComponent();
      toolTip1.SetToolTip(this.labelNetworkModuleHWAddress, "");
      LoadStrings();
    }

    private void labelNetworkModuleHWAddress_MouseEnter(object sender, EventArgs e)
    {
      this.Selected = true;
    }

    private void labelNetworkModuleHWAddress_MouseLeave(object sender, EventArgs e)
    {
      this.Selected = false;
    }
    
    /// <summary>
    /// Drops the address label from the translatable names, since its text is the module address
    /// set at runtime.
    /// </summary>
    public NameValueCollection GetNames()
    {
      NameValueCollection names = TranslationManager.GetNames(this);
      names.Remove(labelNetworkModuleHWAddress.Name);
      return names;
    }
    
    public void LoadStrings()
    {
      TranslationManager.LoadStrings(this);
    }

    public event EventHandler ConfigureModuleRequested;

    public event EventHandler SetHWAddressRequested;

    public event EventHandler UpgradeLicensesRequested;

    public event EventHandler UpgradeFirmwareRequested;

    /// <summary>
    /// The label fills the control, so its clicks are forwarded as the control's own click and
    /// double-click for the Click handler below and any host subscriber.
    /// </summary>
    private void labelNetworkModuleHWAddress_Click(object sender, EventArgs e)
    {
      this.OnClick(e);
    }

    private void labelNetworkModuleHWAddress_DoubleClick(object sender, EventArgs e)
    {
      this.OnDoubleClick(e);
    }

    /// <summary>
    /// Acts only when a reader is assigned and not already online.
    /// </summary>
    private void tryConnectToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (this.Reader != null && Reader.CommunicationStatus != NetworkReader.NetworkCommunicationStatuses.Online)
      {
        this.Reader.TryConnect();
      }
    }

    private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (this.Reader != null)
      {
        this.Reader.Disconect();
      }
    }

    private void configureToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (this.ConfigureModuleRequested != null)
      {
        ConfigureModuleRequested(this, EventArgs.Empty);
      }
    }

    private void upgradeLicensesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (this.UpgradeLicensesRequested != null)
      {
        UpgradeLicensesRequested(this, EventArgs.Empty);
      }
    }

    private void upgradeFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (this.UpgradeFirmwareRequested != null)
      {
        UpgradeFirmwareRequested(this, EventArgs.Empty);
      }
    }

    private void setHWAddressToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (this.SetHWAddressRequested != null)
      {
        SetHWAddressRequested(this, EventArgs.Empty);
      }
    }

    /// <summary>
    /// Item states are recomputed on every opening because reader and connector states change over
    /// time. With no reader, only the connect and disconnect items stay enabled, and their click
    /// handlers then do nothing.
    /// </summary>
    private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (_reader == null)
      {
        configureToolStripMenuItem.Enabled = false;
        upgradeLicensesToolStripMenuItem.Enabled = false;
        upgradeFirmwareToolStripMenuItem.Enabled = false;
        setHWAddressToolStripMenuItem.Enabled = false;
        tryConnectToolStripMenuItem.Enabled = true;
        disconnectToolStripMenuItem.Enabled = true;
      }
      else
      {
        // Configure needs a known hardware type, a raw type value other than 0xff, remote
        // configuration support and an online link; licences need support plus online, and
        // firmware upgrade needs upload support plus online.
        configureToolStripMenuItem.Enabled = _reader.HardwareType != NetworkReader.HardwareTypes.Unknown &&
          (int)_reader.HardwareType != 0xff &&
          _reader.RemoteConfigurationAvailable &&
          _reader.CommunicationStatus == NetworkReader.NetworkCommunicationStatuses.Online;
        upgradeLicensesToolStripMenuItem.Enabled = this._reader.RemoteConfigurationAvailable &&
          _reader.CommunicationStatus == NetworkReader.NetworkCommunicationStatuses.Online;
        upgradeFirmwareToolStripMenuItem.Enabled = this._reader.RemoteFirmwareUploadAvailable &&
          _reader.CommunicationStatus == NetworkReader.NetworkCommunicationStatuses.Online;
        // These three depend only on the connector being connected, not on the reader's own
        // status.
        setHWAddressToolStripMenuItem.Enabled = _connector.ConnectionStatus == TCPConnector.ConnectionStatuses.Connected;
        tryConnectToolStripMenuItem.Enabled = _connector.ConnectionStatus == TCPConnector.ConnectionStatuses.Connected;
        disconnectToolStripMenuItem.Enabled = _connector.ConnectionStatus == TCPConnector.ConnectionStatuses.Connected;
      }
    }

    /// <summary>
    /// Raises ConfigureModuleRequested only when the label shows the hand cursor, which the code
    /// sets only for an online reader.
    /// </summary>
    private void NetworkModuleCommunicationStatusControl_Click(object sender, EventArgs e)
    {
      if (this.ConfigureModuleRequested != null)
      {
        if (labelNetworkModuleHWAddress.Cursor == Cursors.Hand)
        {
          ConfigureModuleRequested(this, EventArgs.Empty);
        }
      }
    }

    protected override void Dispose(bool disposing)
    {
      // The reader outlives the control: unhooking it stops its events reaching a disposed control.
      if (disposing)
      {
        // Going through the setter detaches all five handlers and resets the label.
        Reader = null;
      }
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the label that fills the control inside a 1-pixel padding, its context menu grouped
    /// by separators into module actions, address setting and connection actions, and a balloon
    /// tooltip shown even when the form is inactive.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.labelNetworkModuleHWAddress = new Label();
      this.contextMenuStrip1 = new ContextMenuStrip(this.components);
      this.configureToolStripMenuItem = new ToolStripMenuItem();
      this.upgradeLicensesToolStripMenuItem = new ToolStripMenuItem();
      this.upgradeFirmwareToolStripMenuItem = new ToolStripMenuItem();
      this.toolStripMenuItem1 = new ToolStripSeparator();
      this.setHWAddressToolStripMenuItem = new ToolStripMenuItem();
      this.toolStripMenuItem2 = new ToolStripSeparator();
      this.tryConnectToolStripMenuItem = new ToolStripMenuItem();
      this.disconnectToolStripMenuItem = new ToolStripMenuItem();
      this.toolTip1 = new ToolTip(this.components);
      this.contextMenuStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // labelNetworkModuleHWAddress
      // 
      this.labelNetworkModuleHWAddress.ContextMenuStrip = this.contextMenuStrip1;
      this.labelNetworkModuleHWAddress.Cursor = Cursors.Default;
      this.labelNetworkModuleHWAddress.Dock = DockStyle.Fill;
      this.labelNetworkModuleHWAddress.ForeColor = Color.LightSlateGray;
      this.labelNetworkModuleHWAddress.ImageAlign = ContentAlignment.MiddleRight;
      this.labelNetworkModuleHWAddress.Location = new Point(1, 1);
      this.labelNetworkModuleHWAddress.Name = "labelNetworkModuleHWAddress";
      this.labelNetworkModuleHWAddress.Size = new Size(148, 148);
      this.labelNetworkModuleHWAddress.TabIndex = 1;
      this.labelNetworkModuleHWAddress.Text = "-";
      this.labelNetworkModuleHWAddress.TextAlign = ContentAlignment.MiddleCenter;
      this.labelNetworkModuleHWAddress.Click += new EventHandler(this.labelNetworkModuleHWAddress_Click);
      this.labelNetworkModuleHWAddress.DoubleClick += new EventHandler(this.labelNetworkModuleHWAddress_DoubleClick);
      this.labelNetworkModuleHWAddress.MouseEnter += new EventHandler(this.labelNetworkModuleHWAddress_MouseEnter);
      this.labelNetworkModuleHWAddress.MouseLeave += new EventHandler(this.labelNetworkModuleHWAddress_MouseLeave);
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
        this.configureToolStripMenuItem,
        this.upgradeLicensesToolStripMenuItem,
        this.upgradeFirmwareToolStripMenuItem,
        this.toolStripMenuItem1,
        this.setHWAddressToolStripMenuItem,
        this.toolStripMenuItem2,
        this.tryConnectToolStripMenuItem,
        this.disconnectToolStripMenuItem});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Size = new Size(179, 148);
      this.contextMenuStrip1.Opening += new CancelEventHandler(this.contextMenuStrip1_Opening);
      // 
      // configureToolStripMenuItem
      // 
      this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
      this.configureToolStripMenuItem.Size = new Size(178, 22);
      this.configureToolStripMenuItem.Text = "Configure...";
      this.configureToolStripMenuItem.Click += new EventHandler(this.configureToolStripMenuItem_Click);
      // 
      // upgradeLicensesToolStripMenuItem
      // 
      this.upgradeLicensesToolStripMenuItem.Name = "upgradeLicensesToolStripMenuItem";
      this.upgradeLicensesToolStripMenuItem.Size = new Size(178, 22);
      this.upgradeLicensesToolStripMenuItem.Text = "Upgrade licenses...";
      this.upgradeLicensesToolStripMenuItem.Click += new EventHandler(this.upgradeLicensesToolStripMenuItem_Click);
      // 
      // upgradeFirmwareToolStripMenuItem
      // 
      this.upgradeFirmwareToolStripMenuItem.Name = "upgradeFirmwareToolStripMenuItem";
      this.upgradeFirmwareToolStripMenuItem.Size = new Size(178, 22);
      this.upgradeFirmwareToolStripMenuItem.Text = "Upgrade firmware...";
      this.upgradeFirmwareToolStripMenuItem.Click += new EventHandler(this.upgradeFirmwareToolStripMenuItem_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new Size(175, 6);
      // 
      // setHWAddressToolStripMenuItem
      // 
      this.setHWAddressToolStripMenuItem.Name = "setHWAddressToolStripMenuItem";
      this.setHWAddressToolStripMenuItem.Size = new Size(178, 22);
      this.setHWAddressToolStripMenuItem.Text = "Set HW address...";
      this.setHWAddressToolStripMenuItem.Click += new EventHandler(this.setHWAddressToolStripMenuItem_Click);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new Size(175, 6);
      // 
      // tryConnectToolStripMenuItem
      // 
      this.tryConnectToolStripMenuItem.Name = "tryConnectToolStripMenuItem";
      this.tryConnectToolStripMenuItem.Size = new Size(178, 22);
      this.tryConnectToolStripMenuItem.Text = "Try connect";
      this.tryConnectToolStripMenuItem.Click += new EventHandler(this.tryConnectToolStripMenuItem_Click);
      // 
      // disconnectToolStripMenuItem
      // 
      this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
      this.disconnectToolStripMenuItem.Size = new Size(178, 22);
      this.disconnectToolStripMenuItem.Text = "Disconnect";
      this.disconnectToolStripMenuItem.Click += new EventHandler(this.disconnectToolStripMenuItem_Click);
      // 
      // toolTip1
      // 
      this.toolTip1.IsBalloon = true;
      this.toolTip1.ShowAlways = true;
      this.toolTip1.ToolTipIcon = ToolTipIcon.Info;
      // 
      // NetworkModuleCommunicationStatusControl
      // 
      this.AutoScaleDimensions = new SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.BackColor = Color.Transparent;
      this.BackgroundImageLayout = ImageLayout.Center;
      this.Controls.Add(this.labelNetworkModuleHWAddress);
      this.Font = new Font("Segoe UI", 9.75F);
      this.Name = "NetworkModuleCommunicationStatusControl";
      this.Padding = new Padding(1);
      this.Click += new EventHandler(this.NetworkModuleCommunicationStatusControl_Click);
      this.contextMenuStrip1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
