/*
 * Translations of forms and controls: a form names its texts (control names with their texts and
 * its [Translatable] static string fields), the user edits them from Alt+T in a small editor, and
 * the edits are kept per language in one XML file of the user (translations.xml beside the
 * settings of ConfigurationXml) and applied whenever the form loads its strings.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using TF.Winform.Configuration;

namespace TF.Winform.Translations
{
  /// <summary>
  /// A form or control whose texts can be translated.
  /// </summary>
  public interface ITranslatable
  {
    /// <summary>
    /// Returns the translatable names with their current texts.
    /// </summary>
    NameValueCollection GetNames();

    /// <summary>
    /// Applies the texts of the current language.
    /// </summary>
    void LoadStrings();
  }

  /// <summary>
  /// Marks a static string field of a form or control class as a translatable text.
  /// </summary>
  [AttributeUsage(AttributeTargets.Field)]
  public class TranslatableAttribute : Attribute
  {
  }

  /// <summary>
  /// Texts shared by all dialogs.
  /// </summary>
  public static class DiaText
  {
    /// <summary>Caption of an OK button.</summary>
    public static string OK = "OK";
    /// <summary>Caption of a Cancel button.</summary>
    public static string CANCEL = "Cancel";
    /// <summary>Caption of a Help button.</summary>
    public static string HELP = "Help";
    /// <summary>Title of a warning message.</summary>
    public static string WARNING = "Warning";
    /// <summary>Title of an error message.</summary>
    public static string ERROR = "Error";
    /// <summary>Title of an information message.</summary>
    public static string INFORMATION = "Information";
    /// <summary>Message shown when the user's guide cannot be opened.</summary>
    public static string CannotOpenHelpFile = "Cannot open the user's guide.";
    /// <summary>File name of the user's guide, which lies beside the program.</summary>
    public static string UsersGuideFileName = "UsersGuide.html";
  }

  /// <summary>
  /// Collects, applies, edits and keeps the translated texts of forms and controls.
  /// </summary>
  public class TranslationManager
  {
    private static readonly TranslationManager _manager = new TranslationManager();
    private static XDocument _document;

    private TranslationManager()
    {
      TranslationEnabled = true;
    }

    /// <summary>
    /// The one manager of the program.
    /// </summary>
    public static TranslationManager Manager
    {
      get { return _manager; }
    }

    /// <summary>
    /// Whether the user may edit translations (true by default).
    /// </summary>
    public bool TranslationEnabled { get; set; }

    /// <summary>
    /// Returns the names of the control and of its child controls and menu items that have a
    /// text, with that text, and the [Translatable] static fields of the control's class with
    /// their values. Children that translate themselves (ITranslatable) are left out.
    /// </summary>
    public static NameValueCollection GetNames(Control control)
    {
      NameValueCollection names = new NameValueCollection();
      foreach (KeyValuePair<string, object> item in Collect(control))
      {
        string text = item.Value is Control ? ((Control)item.Value).Text : ((ToolStripItem)item.Value).Text;
        if (!string.IsNullOrEmpty(text))
        {
          names[item.Key] = text;
        }
      }
      foreach (FieldInfo field in TranslatableFields(control.GetType()))
      {
        names[field.Name] = (string)field.GetValue(null);
      }
      return names;
    }

    /// <summary>
    /// Applies the texts kept for the control's class in the current language to its controls,
    /// menu items and [Translatable] static fields.
    /// </summary>
    public static void LoadStrings(Control control)
    {
      XElement form = FormElement(control.GetType(), false);
      if (form == null)
      {
        return;
      }
      Dictionary<string, object> items = Collect(control);
      Dictionary<string, FieldInfo> fields = TranslatableFields(control.GetType()).ToDictionary(f => f.Name);
      foreach (XElement text in form.Elements("text"))
      {
        string name = (string)text.Attribute("name");
        object item;
        FieldInfo field;
        if (items.TryGetValue(name, out item))
        {
          if (item is Control)
          {
            ((Control)item).Text = text.Value;
          }
          else
          {
            ((ToolStripItem)item).Text = text.Value;
          }
        }
        else if (fields.TryGetValue(name, out field))
        {
          field.SetValue(null, text.Value);
        }
      }
    }

    /// <summary>
    /// Opens the editor of the form's names and texts; on OK keeps the changed texts for the
    /// current language and applies them to the form. Does nothing while translation is disabled.
    /// </summary>
    public void Translate(ITranslatable form)
    {
      if (!TranslationEnabled)
      {
        return;
      }
      NameValueCollection names = form.GetNames();
      using (TranslationEditor editor = new TranslationEditor(names))
      {
        if (editor.ShowDialog(form as IWin32Window) != DialogResult.OK)
        {
          return;
        }
        XElement element = FormElement(form.GetType(), true);
        foreach (KeyValuePair<string, string> text in editor.Texts)
        {
          if (text.Value != names[text.Key])
          {
            ConfigurationXml.Child(element, "text", "name", text.Key, true).Value = text.Value;
          }
        }
        ConfigurationXml.SaveUserFile(_document, "translations.xml");
      }
      form.LoadStrings();
    }

    /// <summary>
    /// Controls and menu items under the control by name.
    /// </summary>
    private static Dictionary<string, object> Collect(Control control)
    {
      Dictionary<string, object> items = new Dictionary<string, object>();
      Collect(control, items);
      return items;
    }

    private static void Collect(Control control, Dictionary<string, object> items)
    {
      // Text boxes, number boxes and lists hold the user's data, not a caption.
      if (!string.IsNullOrEmpty(control.Name) && !(control is TextBoxBase || control is UpDownBase || control is ListControl))
      {
        items[control.Name] = control;
      }
      if (control.ContextMenuStrip != null)
      {
        Collect(control.ContextMenuStrip.Items, items);
      }
      if (control is ToolStrip)
      {
        Collect(((ToolStrip)control).Items, items);
      }
      foreach (Control child in control.Controls)
      {
        if (!(child is ITranslatable))
        {
          Collect(child, items);
        }
      }
    }

    private static void Collect(ToolStripItemCollection list, Dictionary<string, object> items)
    {
      foreach (ToolStripItem item in list)
      {
        if (!string.IsNullOrEmpty(item.Name))
        {
          items[item.Name] = item;
        }
        if (item is ToolStripDropDownItem)
        {
          Collect(((ToolStripDropDownItem)item).DropDownItems, items);
        }
      }
    }

    private static IEnumerable<FieldInfo> TranslatableFields(Type type)
    {
      return type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
        .Where(f => f.FieldType == typeof(string) && f.IsDefined(typeof(TranslatableAttribute), false));
    }

    /// <summary>
    /// The element holding the texts of the type in the current language, created on request.
    /// The file is read once per process.
    /// </summary>
    private static XElement FormElement(Type type, bool create)
    {
      if (_document == null)
      {
        _document = ConfigurationXml.LoadUserFile("translations.xml", "translations");
      }
      XElement language = ConfigurationXml.Child(_document.Root, "language", "code", CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, create);
      return ConfigurationXml.Child(language, "form", "type", type.FullName, create);
    }
  }

  /// <summary>
  /// The editor of a form's names and texts: one row per name, the text editable.
  /// </summary>
  internal class TranslationEditor : Form
  {
    private readonly DataGridView _grid = new DataGridView();

    /// <summary>
    /// Shows the names and texts.
    /// </summary>
    public TranslationEditor(NameValueCollection names)
    {
      Text = "Translation";
      Size = new System.Drawing.Size(600, 400);
      StartPosition = FormStartPosition.CenterParent;
      _grid.Name = "gridTexts";
      _grid.Dock = DockStyle.Fill;
      _grid.AllowUserToAddRows = false;
      _grid.AllowUserToDeleteRows = false;
      _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      _grid.Columns.Add("name", "Name");
      _grid.Columns.Add("text", "Text");
      _grid.Columns[0].ReadOnly = true;
      foreach (string name in names.AllKeys)
      {
        _grid.Rows.Add(name, names[name]);
      }
      FlowLayoutPanel panel = new FlowLayoutPanel();
      panel.Dock = DockStyle.Bottom;
      panel.AutoSize = true;
      panel.FlowDirection = FlowDirection.RightToLeft;
      Button cancel = new Button();
      cancel.Name = "buttonCancel";
      cancel.Text = DiaText.CANCEL;
      cancel.DialogResult = DialogResult.Cancel;
      Button ok = new Button();
      ok.Name = "buttonOK";
      ok.Text = DiaText.OK;
      ok.DialogResult = DialogResult.OK;
      panel.Controls.Add(cancel);
      panel.Controls.Add(ok);
      CancelButton = cancel;
      Controls.Add(_grid);
      Controls.Add(panel);
    }

    /// <summary>
    /// The names with their texts as edited.
    /// </summary>
    public IEnumerable<KeyValuePair<string, string>> Texts
    {
      get
      {
        _grid.EndEdit();
        foreach (DataGridViewRow row in _grid.Rows)
        {
          yield return new KeyValuePair<string, string>((string)row.Cells[0].Value, Convert.ToString(row.Cells[1].Value));
        }
      }
    }
  }
}
