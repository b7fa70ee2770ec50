/*
 * Dialog settings kept in one XML file of the user (settings.xml in the program's folder under
 * the user's application data), in sections keyed by the form's class and a section name.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace TF.Winform.Configuration
{
  /// <summary>
  /// Reads and writes sections of name/value settings of forms.
  /// </summary>
  public static class ConfigurationXml
  {
    /// <summary>
    /// Returns the settings kept for the form's class under the name; empty when none are kept.
    /// </summary>
    public static NameValueCollection GetSection(Form form, string name)
    {
      NameValueCollection items = new NameValueCollection();
      XElement section = Section(Load(), form, name, false);
      if (section != null)
      {
        foreach (XElement item in section.Elements("item"))
        {
          items[(string)item.Attribute("name")] = item.Value;
        }
      }
      return items;
    }

    /// <summary>
    /// Keeps the settings for the form's class under the name, replacing those kept before.
    /// </summary>
    public static void SetSection(Form form, string name, NameValueCollection items)
    {
      XDocument document = Load();
      XElement section = Section(document, form, name, true);
      section.RemoveNodes();
      foreach (string key in items.AllKeys)
      {
        section.Add(new XElement("item", new XAttribute("name", key), items[key]));
      }
      string fileName = UserFile("settings.xml");
      Directory.CreateDirectory(Path.GetDirectoryName(fileName));
      document.Save(fileName);
    }

    /// <summary>
    /// Path of a file of the user: the program's folder under the user's application data.
    /// </summary>
    internal static string UserFile(string fileName)
    {
      Assembly program = Assembly.GetEntryAssembly() ?? typeof(ConfigurationXml).Assembly;
      return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), program.GetName().Name, fileName);
    }

    private static XDocument Load()
    {
      string fileName = UserFile("settings.xml");
      try
      {
        if (File.Exists(fileName))
        {
          return XDocument.Load(fileName);
        }
      }
      catch (XmlException)
      {
        // An unreadable file is started afresh.
      }
      return new XDocument(new XElement("settings"));
    }

    private static XElement Section(XDocument document, Form form, string name, bool create)
    {
      string type = form.GetType().FullName;
      XElement formElement = document.Root.Elements("form").FirstOrDefault(e => (string)e.Attribute("type") == type);
      if (formElement == null)
      {
        if (!create)
        {
          return null;
        }
        formElement = new XElement("form", new XAttribute("type", type));
        document.Root.Add(formElement);
      }
      XElement section = formElement.Elements("section").FirstOrDefault(e => (string)e.Attribute("name") == name);
      if (section == null && create)
      {
        section = new XElement("section", new XAttribute("name", name));
        formElement.Add(section);
      }
      return section;
    }
  }
}
