using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DigitalMalkhana.Tests
{
    /// <summary>
    /// Drives forms as a user does: private controls and handlers through reflection.
    /// </summary>
    public static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object target, string name)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, All);
                if (field != null) return (T)field.GetValue(target);
                var property = type.GetProperty(name, All);
                if (property != null) return (T)property.GetValue(target);
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        public static void Set(object target, string name, object value)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, All);
                if (field != null) { field.SetValue(target, value); return; }
                var property = type.GetProperty(name, All);
                if (property != null) { property.SetValue(target, value); return; }
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        /// <summary>
        /// Calls a method by name; an event handler gets (null, EventArgs.Empty) when no arguments are given.
        /// </summary>
        public static object Call(object target, string name, params object[] args)
        {
            var method = target.GetType().GetMethods(All).Where(m => m.Name == name)
                .OrderBy(m => m.GetParameters().Length == args.Length ? 0 : 1).First();
            if (args.Length == 0 && method.GetParameters().Length == 2)
            {
                var argsType = method.GetParameters()[1].ParameterType;
                args = new object[] { null, argsType == typeof(KeyEventArgs) ? new KeyEventArgs(Keys.Enter) : argsType == typeof(EventArgs) ? EventArgs.Empty : Activator.CreateInstance(argsType, NonDefault(argsType)) };
            }
            try { return method.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        static object[] NonDefault(Type argsType)
        {
            var ctor = argsType.GetConstructors().OrderBy(c => c.GetParameters().Length).First();
            return ctor.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Pump();
            return form;
        }

        public static void Pump(int milliseconds = 0)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            do { Application.DoEvents(); System.Threading.Thread.Sleep(10); } while (DateTime.Now < until);
            Application.DoEvents();
        }
    }

    /// <summary>
    /// Answers the modal message boxes and file dialogs a form opens while this is alive: each
    /// message box's text is kept and it is answered with Answer; a save or open dialog gets
    /// FileName and is confirmed.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 100 };
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        public string FileName;
        readonly HashSet<Form> answered = new HashSet<Form>();
        int seen;

        public Dialogs()
        {
            // Mono's file dialog refuses every choice while the desktop folder it opens on is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            timer.Tick += (s, e) =>
            {
                if (answered.RemoveWhere(f => !f.Visible) > 0) seen = 0;
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                        var buttons = (MessageBoxButtons)form.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                        form.DialogResult = buttons == MessageBoxButtons.OK ? DialogResult.OK : Answer;
                        form.Close();
                    }
                    // Mono's file dialog is a DialogForm; it is answered once it has settled (about a second).
                    else if (FileName != null && form.GetType().Name == "DialogForm" && ++seen >= 10 && answered.Add(form))
                    {
                        var all = form.Controls.OfType<Control>().SelectMany(Descendants).ToList();
                        all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = FileName;
                        var button = all.OfType<Button>().First(b => b.Text.Contains("Save") || b.Text.Contains("Open"));
                        // Clicked after this tick, so that a message box the dialog shows is answered by the next ones.
                        form.BeginInvoke(new Action(button.PerformClick));
                    }
                }
            };
            timer.Start();
        }

        static IEnumerable<Control> Descendants(Control control) =>
            new[] { control }.Concat(control.Controls.OfType<Control>().SelectMany(Descendants));

        public void Dispose() => timer.Dispose();
    }

    /// <summary>
    /// Puts a recording xdg-open first on PATH: what the program asks to open is kept.
    /// </summary>
    public static class Opened
    {
        static readonly string folder = Path.Combine(Path.GetTempPath(), "malkhana-xdg-open");
        static readonly string record = Path.Combine(folder, "opened.txt");

        static Opened()
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + record + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        static int mark;

        static string[] Lines() => File.Exists(record) ? File.ReadAllLines(record) : new string[0];

        /// <summary>
        /// Forgets what was opened so far.
        /// </summary>
        public static void Clear() => mark = Lines().Length;

        /// <summary>
        /// The last path handed to xdg-open since Clear, once the record has settled (a late open
        /// of an earlier test may land first).
        /// </summary>
        public static string Last()
        {
            string[] lines = Lines();
            for (int i = 0; i < 50 && lines.Length <= mark; i++)
            {
                System.Threading.Thread.Sleep(100);
                lines = Lines();
            }
            for (int i = 0; i < 10; i++)
            {
                System.Threading.Thread.Sleep(100);
                var again = Lines();
                if (again.Length == lines.Length) break;
                lines = again;
            }
            return lines.Length > mark ? lines.Last() : null;
        }
    }
}
