/*
 * The status of a digital input and the colour and sound settings InputControl shows it with.
 */
using System.Drawing;
using System.Media;

namespace TF.XmlLoadSave
{
  /// <summary>
  /// Status of a digital input.
  /// </summary>
  public enum IOStatuses
  {
    /// <summary>No communication with the input (the initial status).</summary>
    Offline,
    /// <summary>The input is off.</summary>
    Off,
    /// <summary>The input is on.</summary>
    On
  }

  /// <summary>
  /// Background colours of an input for each status.
  /// </summary>
  public class IOColorSetting
  {
    /// <summary>Background while the input is off.</summary>
    public Color OffBackgroundColor { get; set; } = Color.LightGray;

    /// <summary>Background while the input is on.</summary>
    public Color OnBackgroundColor { get; set; } = ColorTranslator.FromHtml("#71D24B");

    /// <summary>Background while the input is offline.</summary>
    public Color OfflineBackgroundColor { get; set; } = ColorTranslator.FromHtml("#F69965");
  }

  /// <summary>
  /// Sounds of an input for each status.
  /// </summary>
  public class IOSoundSetting
  {
    /// <summary>Sound when the input turns off.</summary>
    public SystemSound OffSound { get; set; } = SystemSounds.Beep;

    /// <summary>Sound when the input turns on.</summary>
    public SystemSound OnSound { get; set; } = SystemSounds.Asterisk;

    /// <summary>Sound when the input goes offline.</summary>
    public SystemSound OfflineSound { get; set; } = SystemSounds.Exclamation;

    /// <summary>
    /// The sound for the status; any status other than Off and On is offline.
    /// </summary>
    public SystemSound GetCurrentSoud(IOStatuses status)
    {
      switch (status)
      {
        case IOStatuses.Off:
          return OffSound;
        case IOStatuses.On:
          return OnSound;
        default:
          return OfflineSound;
      }
    }
  }

  /// <summary>
  /// Called when a control asks for a sound to be played.
  /// </summary>
  public delegate void SoundRequestEventHandler(object sender, SystemSound sound);

  /// <summary>
  /// A control that asks for sounds.
  /// </summary>
  public interface ISoundControl
  {
    /// <summary>
    /// Raised when the control asks for a sound.
    /// </summary>
    event SoundRequestEventHandler OnSoundRequest;
  }
}
