using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorviLin.Tests
{
    /// <summary>Reaches the forms' private members and answers the dialogs they open, as a user would.</summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The field, property or method of that name, declared by the target's type or a base type.</summary>
        static MemberInfo Member(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MemberInfo member = type.GetMember(name, Any | BindingFlags.DeclaredOnly).FirstOrDefault();
                if (member != null) return member;
            }
            throw new MissingMemberException(name);
        }

        public static T Get<T>(object target, string name)
        {
            MemberInfo member = Member(target, name);
            return (T)(member is FieldInfo field ? field.GetValue(target) : ((PropertyInfo)member).GetValue(target));
        }

        public static void Set(object target, string name, object value)
        {
            MemberInfo member = Member(target, name);
            if (member is FieldInfo field) field.SetValue(target, value);
            else ((PropertyInfo)member).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args) =>
            ((MethodInfo)Member(target, name)).Invoke(target, args);

        public static string Sample => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.ost");

        /// <summary>A copy of the sample store with a change made to it.</summary>
        public static string SampleWith(Action<XDocument> change)
        {
            XDocument store = XDocument.Load(Sample);
            change(store);
            string path = Path.Combine(NewFolder(), "changed.ost");
            store.Save(path);
            return path;
        }

        public static XElement Folder(XDocument store, string name) =>
            store.Descendants("Folder").First(f => (string)f.Attribute("DisplayName") == name);

        /// <summary>A message whose attachment was cut short, so that it cannot be read.</summary>
        public static XElement Damaged => new XElement("Message", new XAttribute("MessageClass", "IPM.Note"), new XElement("Subject", "Scanned invoice"),
            new XElement("Attachment", new XAttribute("LongFileName", "invoice.pdf"), "JVBERi0xLjQ"));

        public static string NewFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "torvilin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>Pumps the UI thread until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Answers every message box with its first button, and every file or folder dialog with OK on the
        /// path set in it beforehand, while the action runs; gives the texts of the message boxes.
        /// </summary>
        public static List<string> Answering(Action action)
        {
            List<string> texts = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            bool done = false;
            new Thread(() =>
            {
                while (!done)
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !answered.Contains(f)).ToList())
                    {
                        Button ok = form.GetType().Name == "DialogForm" ? Buttons(form).FirstOrDefault(b => b.Text == "OK" || b.Text == "Open") : null;
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            lock (texts) texts.Add((string)form.GetType().GetField("msgbox_text", Any).GetValue(form));
                            form.BeginInvoke(new Action(form.Close));
                        }
                        else if (ok != null)
                            form.BeginInvoke(new Action(ok.PerformClick));
                        else
                            continue;
                        answered.Add(form);
                    }
                    Thread.Sleep(50);
                }
            }) { IsBackground = true }.Start();
            try { action(); }
            finally { done = true; }
            return texts;
        }

        static IEnumerable<Button> Buttons(Control control) =>
            control.Controls.OfType<Button>().Concat(control.Controls.Cast<Control>().SelectMany(Buttons));
    }
}
