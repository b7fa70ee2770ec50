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
      SaveUserFile(document, "settings.xml");
    }

    /// <summary>
    /// Writes an XML file of the user, creating the program's folder when needed.
    /// </summary>
    internal static void SaveUserFile(XDocument document, string fileName)
    {
      Directory.CreateDirectory(Path.GetDirectoryName(UserFile(fileName)));
      document.Save(UserFile(fileName));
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
      return LoadUserFile("settings.xml", "settings");
    }

    /// <summary>
    /// Reads an XML file of the user; a missing or unreadable file is started afresh.
    /// </summary>
    internal static XDocument LoadUserFile(string fileName, string rootName)
    {
      try
      {
        if (File.Exists(UserFile(fileName)))
        {
          return XDocument.Load(UserFile(fileName));
        }
      }
      catch (XmlException)
      {
      }
      return new XDocument(new XElement(rootName));
    }

    private static XElement Section(XDocument document, Form form, string name, bool create)
    {
      return Child(Child(document.Root, "form", "type", form.GetType().FullName, create), "section", "name", name, create);
    }

    /// <summary>
    /// The child element of that name whose key attribute has the value, added when create is
    /// set; null when there is none, or no parent.
    /// </summary>
    internal static XElement Child(XElement parent, string element, string attribute, string value, bool create)
    {
      if (parent == null)
      {
        return null;
      }
      XElement child = parent.Elements(element).FirstOrDefault(e => (string)e.Attribute(attribute) == value);
      if (child == null && create)
      {
        child = new XElement(element, new XAttribute(attribute, value));
        parent.Add(child);
      }
      return child;
    }
  }
}
