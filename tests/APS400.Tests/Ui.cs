/*
 * Drives modal WinForms dialogs from a test: a step runs once the dialog of a type is open and
 * its thread idle; private controls and handlers are reached by name.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace APS400.Tests
{
    static class Ui
    {
        /// <summary>Runs step on the first open form whose type name is typeName, once.</summary>
        public static void WhenOpen(string typeName, Action<Form> step)
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible);
                if (form == null)
                    return;
                Application.Idle -= idle;
                step(form);
            };
            Application.Idle += idle;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }
    }
}
