/*
 * Shows one discrete input as a small square whose background colour follows Status, and raises
 * OnSoundRequest when the status value changes. ColorSetting supplies the colour for each state
 * and SoundSetting picks the sound, and both are read at the moment Status is assigned.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TF.XmlLoadSave;

namespace TF.Winform.Controls
{
  /// <summary>
  /// Контрол для отображения информации о состоянии дискретного входа.
  /// </summary>
  public class InputControl : UserControl, ISoundControl
  {
    private IOStatuses _status;

    private IContainer components = null;

    /// <summary>
    /// Подписаться на событие запроса на воспроизведения звуковой эффекта.
    /// </summary>
    public event SoundRequestEventHandler OnSoundRequest;

    /// <summary>
    /// Состояние отдельного дискретного входа.
    /// </summary>
    public IOStatuses Status
    {
      get
      {
        return _status;
      }
      set
      {
        // Compared before storing, so the sound request fires only on a real change, while the
        // colour is reapplied on every assignment, even of the same value.
        var changed = _status != value;
        _status = value;
        switch (_status)
        {
          case IOStatuses.Off:
            BackColor = ColorSetting.OffBackgroundColor;
            break;
          case IOStatuses.On:
            BackColor = ColorSetting.OnBackgroundColor;
            break;
          // Any status other than Off or On falls back to the offline colour.
          default:
            BackColor = ColorSetting.OfflineBackgroundColor;
            break;
        }
        if (changed && OnSoundRequest != null)
        {
          OnSoundRequest(this, SoundSetting.GetCurrentSoud(value));
        }
      }
    }

    private IOColorSetting _colorSetting = new IOColorSetting();

    /// <summary>
    /// Настройки цвета.
    /// </summary>
    [Browsable(false)]
    public IOColorSetting ColorSetting
    {
      get { return _colorSetting; }
      // Swapping the settings does not repaint; the new colours show only after the next Status
      // assignment.
      set
      {
        if (_colorSetting != value)
        {
          _colorSetting = value;
        }
      }
    }

    private IOSoundSetting _soundSetting = new IOSoundSetting();

    /// <summary>
    /// Настройки звука.
    /// </summary>
    [Browsable(false)]
    public IOSoundSetting SoundSetting
    {
      get { return _soundSetting; }
      set
      {
        _soundSetting = value;
      }
    }

    /// <summary>
    /// Конструктор контрола.
    /// </summary>
    public InputControl()
        : base()
    {
      // Это необходимый вызов конструктора
      InitializeComponent();
      // начальное состояние
      this.BackColor = this.ColorSetting.OfflineBackgroundColor;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Sets a fixed 24 by 24 size with a centred, double-buffered background image loaded from the
    /// control's resources.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(InputControl));
      this.SuspendLayout();
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
      this.BackgroundImageLayout = ImageLayout.Center;
      this.DoubleBuffered = true;
      this.Name = "InputControl";
      this.Size = new Size(24, 24);
      this.ResumeLayout(false);
    }
  }
}
