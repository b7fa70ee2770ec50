/*
 * A modal dialog that shows four advanced EM format options as checkboxes and exposes each as a
 * bool property, for the caller to set before showing it and read back after OK. The crosspoint
 * option is stored inverted, because its checkbox means "disabled". Translation support loads
 * localized text and keeps the fixed button captions and example labels out of the translatable
 * names. Alt+T on the OK button opens the translator when translation is enabled.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using TF.Winform.Translations;

namespace APS400.NetworkReader
{
  public partial class AdvancedEMFormatSettingDlg : Form, ITranslatable
  {
    private readonly bool _is125kHzReader;

    public AdvancedEMFormatSettingDlg(bool is125kHzReader)
    {
      InitializeComponent();
      LoadStrings();
      _is125kHzReader = is125kHzReader;
      // For other readers the box is greyed out but stays visible unless
      // CrosspointCodeInterpretationEnabledVisible is set to false.
      checkBoxCrosspointCodeInterpretationDisabled.Enabled = _is125kHzReader;
    }

    public bool EMSingleNibbleBitsMirroring
    {
      get { return checkBoxEMSingleNibbleBitsMirroring.Checked; }
      set { checkBoxEMSingleNibbleBitsMirroring.Checked = value; }
    }

    public bool EMBytesMirroring
    {
      get { return checkBoxEMBytesMirroring.Checked; }
      set { checkBoxEMBytesMirroring.Checked = value; }
    }

    public bool EMSingleByteNibblesMirroring
    {
      get { return checkBoxSingleByteNibblesMirroring.Checked; }
      set { checkBoxSingleByteNibblesMirroring.Checked = value; }
    }

    public bool CrosspointCodeInterpretationEnabled
    {
      // When the reader is not 125 kHz the setter never writes, so the box keeps its default
      // unchecked state and this returns true.
      get { return !checkBoxCrosspointCodeInterpretationDisabled.Checked; }
      set
      {
        if (_is125kHzReader)
          checkBoxCrosspointCodeInterpretationDisabled.Checked = !value;
      }
    }

    public bool CrosspointCodeInterpretationEnabledVisible
    {
      get { return checkBoxCrosspointCodeInterpretationDisabled.Visible; }
      set { checkBoxCrosspointCodeInterpretationDisabled.Visible = value; }
    }

    #region Implementation of ITranslatable

    public NameValueCollection GetNames()
    {
      var names = TranslationManager.GetNames(this);
      // Removing these keeps the translator from overriding the DiaText captions set in
      // LoadStrings and from changing the hex examples.
      names.Remove(buttonOK.Name);
      names.Remove(buttonCancel.Name);
      names.Remove(buttonHelp.Name);
      names.Remove(labelEMBytesMirroringExample.Name);
      names.Remove(labelEMSingleByteNibblesMirroringExample.Name);
      names.Remove(labelEMSingleNibbleBytesMirroringExample.Name);
      return names;
    }

    public void LoadStrings()
    {
      TranslationManager.LoadStrings(this);
      buttonOK.Text = DiaText.OK;
      buttonCancel.Text = DiaText.CANCEL;
      buttonHelp.Text = DiaText.HELP;
    }

    #endregion

    private void buttonHelp_Click(object sender, EventArgs e)
    {
      // The help file is looked up in the executing assembly's folder, and any failure to open it
      // shows an error box instead of throwing.
      var helpFileToOpen = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), DiaText.UsersGuideFileName);
      try
      {
        System.Diagnostics.Process.Start("file://" + helpFileToOpen);
      }
      catch
      {
        MessageBox.Show(DiaText.CannotOpenHelpFile, DiaText.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    private void buttonOK_KeyDown(object sender, KeyEventArgs e)
    {
      // Modifiers must equal Alt exactly, so Ctrl+Alt+T does nothing.
      if (e.KeyCode == Keys.T && e.Modifiers == Keys.Alt)
      {
        if (TranslationManager.Manager.TranslationEnabled)
        {
          TranslationManager.Manager.Translate(this);
        }
      }
    }
  }
}
