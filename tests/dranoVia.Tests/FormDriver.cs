using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace dranoVia.Tests
{
    /// <summary>Drives forms through their private fields and handlers, as the screens' tests do (use it with "using static").</summary>
    static class FormDriver
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The field of that name on the object's type, or else on the nearest type it is built on.</summary>
        static FieldInfo Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return f;
            }
            throw new MissingFieldException(o.GetType().FullName, name);
        }

        /// <summary>The method of that name on the object's type, or else on the nearest type it is built on; of several, the one taking count arguments.</summary>
        static MethodInfo Method(object o, string name, int count)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo[] found = t.GetMethods(Any | BindingFlags.DeclaredOnly).Where(m => m.Name == name).ToArray();
                if (found.Length == 0) continue;
                if (found.Length > 1) found = found.Where(m => m.GetParameters().Length == count).ToArray();
                if (found.Length == 1) return found[0];
                throw new AmbiguousMatchException(t.FullName + "." + name + " taking " + count + " arguments");
            }
            throw new MissingMethodException(o.GetType().FullName, name);
        }

        /// <summary>Reads a field, public or not, of the object or of the type it is built on.</summary>
        public static T Get<T>(object o, string name)
        {
            return (T)Field(o, name).GetValue(o);
        }

        /// <summary>Sets a field, public or not, of the object or of the type it is built on.</summary>
        public static void Set(object o, string name, object value)
        {
            Field(o, name).SetValue(o, value);
        }

        /// <summary>Calls a method, public or not, of the object or of the type it is built on.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            return Method(o, name, args.Length).Invoke(o, args);
        }

        /// <summary>Runs an event handler with no sender and EventArgs.Empty, or null where the handler wants its own kind of arguments (a DoWork handler, say).</summary>
        public static void Click(object o, string handler)
        {
            MethodInfo m = Method(o, handler, 2);
            object e = m.GetParameters()[1].ParameterType.IsAssignableFrom(typeof(EventArgs)) ? EventArgs.Empty : null;
            m.Invoke(o, new object[] { null, e });
        }

        /// <summary>Runs a handler that opens a modal window, and answers it: a frmDialog with its button (ok or not), anything else is closed.</summary>
        public static void ClickAnswered(object o, string handler, bool ok = true)
        {
            ClickAnswered(o, handler, f =>
            {
                if (f is frmDialog) Click(f, ok ? "buttonX1_Click" : "buttonX2_Click");
                else f.Close();
            });
        }

        /// <summary>Runs a handler that opens a modal window, and lets answer do the work in it (again for each modal window still up).</summary>
        public static void ClickAnswered(object o, string handler, Action<Form> answer)
        {
            Answered(() => Click(o, handler), answer);
        }

        /// <summary>Runs an action that opens modal windows, and lets answer do the work in each modal window that comes up.</summary>
        public static void Answered(Action run, Action<Form> answer)
        {
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal) { answer(f); break; }
            };
            t.Start();
            try { run(); }
            finally { t.Dispose(); }
        }

        /// <summary>Shows the dialog modally and presses one of its buttons once it is up.</summary>
        public static void ShowAndPress(Form f, string button)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate { t.Stop(); Get<Button>(f, button).PerformClick(); };
            t.Start();
            f.ShowDialog();
        }
        /// <summary>The values of one column of a grid of the form, top to bottom.</summary>
        public static string[] Column(Form f, string grid, string column)
        {
            return Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>Runs the form's list worker (backgroundWorker1) in place, as its reload does.</summary>
        public static void Reload(Form f)
        {
            Click(f, "backgroundWorker1_DoWork");
            Click(f, "backgroundWorker1_RunWorkerCompleted");
        }

        /// <summary>Lets the window's first worker (if it has one) finish and hand its rows over.</summary>
        public static void Wait(object o)
        {
            FieldInfo w = o.GetType().GetField("backgroundWorker1", BindingFlags.Instance | BindingFlags.NonPublic);
            for (int i = 0; i < 20; i++) Application.DoEvents();
            while (w != null && ((BackgroundWorker)w.GetValue(o)).IsBusy) Application.DoEvents();
            for (int i = 0; i < 20; i++) Application.DoEvents();
        }
    }
}
