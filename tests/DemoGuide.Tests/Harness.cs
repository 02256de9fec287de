using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DemoGuide.Tests
{
    /// <summary>
    /// Runs test bodies on one UI thread, against a copy of the stand-in registry and install root.
    /// </summary>
    static class Host
    {
        public static readonly string RepoRoot = FindRepoRoot();
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Host()
        {
            string registry = Copy(Path.Combine(RepoRoot, "stubs", "registry"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
            Thread thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Ui(Action body)
        {
            Exception failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { failure = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (failure != null) throw new Exception("Failed on the UI thread", failure);
        }

        /// <summary>
        /// Runs the body on the UI thread against the part's main form, shown.
        /// </summary>
        public static void WithGuide(string part, Action<Guide> body)
        {
            Ui(() => { using (Guide g = new Guide(part)) body(g); });
        }

        /// <summary>
        /// Makes a built sample of the install root write its path into the returned file when it
        /// starts.
        /// </summary>
        public static string RecordingSample(string root, string framework, string exe)
        {
            string started = Path.Combine(root, "started");
            File.WriteAllText(Path.Combine(root, "Samples", framework, exe), "#!/bin/sh\necho \"$0\" > \"" + started + "\"\n");
            return started;
        }

        public static string WaitForFile(string path)
        {
            for (int i = 0; i < 100 && !File.Exists(path); i++) Thread.Sleep(50);
            return File.ReadAllText(path);
        }

        /// <summary>
        /// A fresh copy of the stand-in install root, made the current directory.
        /// </summary>
        public static string NewInstallRoot()
        {
            string root = Copy(Path.Combine(RepoRoot, "stubs", "installroot"));
            Environment.CurrentDirectory = root;
            return root;
        }

        /// <summary>
        /// Sets a value of a key under HKLM (null deletes it) until the returned scope ends.
        /// </summary>
        public static IDisposable Registry(string path, string name, object value)
        {
            object old;
            using (RegistryKey k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(path)) old = k.GetValue(name);
            Action<object> set = v =>
            {
                using (RegistryKey k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(path))
                {
                    if (v == null) k.DeleteValue(name, false); else k.SetValue(name, v);
                }
            };
            set(value);
            return new Scope(() => set(old));
        }

        public static string Copy(string source)
        {
            string target = Path.Combine(Path.GetTempPath(), "demoguide-" + Guid.NewGuid().ToString("N"));
            Process.Start("cp", "-a \"" + source + "\" \"" + target + "\"").WaitForExit();
            return target;
        }

        static string FindRepoRoot()
        {
            string dir = Path.GetDirectoryName(new Uri(typeof(Host).Assembly.CodeBase).LocalPath);
            while (!Directory.Exists(Path.Combine(dir, "stubs", "registry"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        sealed class Scope : IDisposable
        {
            readonly Action end;
            public Scope(Action end) { this.end = end; }
            public void Dispose() { end(); }
        }
    }

    /// <summary>
    /// A sample browser's main form, made as its Program makes it and shown. Every dialog it opens
    /// is handed to OnDialog; message boxes are recorded in Messages and answered with Answer.
    /// </summary>
    sealed class Guide : IDisposable
    {
        public readonly string Part;
        public readonly Form Form;
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        public Action<Form> OnDialog = dialog => dialog.Close();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Guide(string part)
        {
            Part = part;
            Assembly assembly = Assembly.Load("DotNetTWAINSDK" + part);
            Form = (Form)assembly.GetType("DotNetTWAINSDK.Program")
                .GetMethod("CreateMainForm", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            timer.Tick += delegate { HandleDialogs(); };
            timer.Start();
            Form.Show();
            Pump();
            if (!Is001)
            {
                // 002 opens on How to Use; the user goes to the Samples page.
                Get<TabControl>("tabControlEx").SelectedTab = Get<TabPage>("tabPageDemoGuide");
                Pump();
            }
        }

        public bool Is001 { get { return Part == "001"; } }

        public T Get<T>(string field)
        {
            return (T)Form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            Form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);
        }

        public object Parameter { get { return Get<object>("parameter"); } }

        public T Data<T>(string member)
        {
            return (T)Parameter.GetType().GetField(member).GetValue(Parameter);
        }

        /// <summary>
        /// Calls a private method of the form; an exception it throws comes out unwrapped.
        /// </summary>
        public object Call(string method, params object[] args)
        {
            try
            {
                return Form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Raises a control's protected On... event method, as a mouse or key would.
        /// </summary>
        public static void Raise(Control control, string onEvent, EventArgs args)
        {
            MethodInfo method = typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance);
            try { method.Invoke(control, new object[] { args }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public void ChooseLanguage(int index)
        {
            if (Is001) Get<ComboBox>("cbxLanguage").SelectedIndex = index;
            else Get<RadioButton>(index == 0 ? "rbCSharp" : "rbVB").Checked = true;
            Pump();
        }

        public TreeView Tree { get { return Get<TreeView>("tvSamples"); } }

        public TreeNode Node(string text)
        {
            return Tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(n => n.Text == text);
        }

        public void Select(string nodeText)
        {
            Tree.SelectedNode = Node(nodeText);
            Pump();
        }

        public void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        void HandleDialogs()
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible).ToList())
            {
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog));
                    dialog.DialogResult = Answer;
                }
                else
                {
                    OnDialog(dialog);
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            Form.Close();
            Form.Dispose();
            Pump();
        }
    }

    static class Pixels
    {
        /// <summary>
        /// The colour of an image's pixel at (1, 1), to tell the blank placeholder images apart.
        /// </summary>
        public static Color Of(Image image)
        {
            return ((Bitmap)image).GetPixel(1, 1);
        }
    }
}
