using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AutoUpdateUI.Tests
{
    /// <summary>
    /// Base of the tests: the folder that holds the exe under test (and its parent, where the
    /// tool looks for Web.config) is left as it was found, and the forms are driven as a user
    /// drives them.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        protected static readonly string AppDir = Path.GetDirectoryName(new Uri(typeof(AutoUpdateForm).Assembly.CodeBase).LocalPath);
        protected static readonly string SiteDir = Path.GetDirectoryName(AppDir);
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        readonly string[] before = Entries();

        static string[] Entries()
        {
            return Directory.GetFileSystemEntries(AppDir).Concat(Directory.GetFileSystemEntries(SiteDir)).ToArray();
        }

        public void Dispose()
        {
            foreach (Form form in new ArrayList(Application.OpenForms)) form.Dispose();
            foreach (string entry in Entries().Except(before))
            {
                if (Directory.Exists(entry)) Directory.Delete(entry, true); else File.Delete(entry);
            }
        }

        /// <summary>
        /// Runs the named test of this class again in an app domain whose App.config sets
        /// IsSSI_Update to true, as an administrator sets it in the tool's. True in the outer run,
        /// which then has nothing left to do; false inside, where the test goes on.
        /// </summary>
        protected bool RunInSecondMode(string test, params object[] args)
        {
            if (AppDomain.CurrentDomain.FriendlyName == "SecondMode") return false;
            string config = InApp("SecondMode.config");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"IsSSI_Update\" value=\"true\" /></appSettings></configuration>");
            AppDomain domain = AppDomain.CreateDomain("SecondMode", null, new AppDomainSetup { ApplicationBase = AppDir, ConfigurationFile = config });
            try
            {
                ((Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName)).Run(GetType().FullName, test, args);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
            return true;
        }

        class Runner : MarshalByRefObject
        {
            public void Run(string type, string test, object[] args)
            {
                using (UiTest instance = (UiTest)Activator.CreateInstance(System.Type.GetType(type)))
                {
                    try
                    {
                        instance.GetType().GetMethod(test).Invoke(instance, args);
                    }
                    catch (TargetInvocationException ex)
                    {
                        throw ex.InnerException;
                    }
                }
            }
        }

        protected static string InApp(string name)
        {
            return Path.Combine(AppDir, name);
        }

        protected static T Show<T>() where T : Form, new()
        {
            T form = new T();
            Assert.Null(Message(form.Show));
            return form;
        }

        protected static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Any).GetValue(owner);
        }

        /// <summary>Runs a private handler of the form, for a control the user reaches but a test can't click.</summary>
        protected static void Handle(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, Any).Invoke(owner, new object[] { null, null });
        }

        /// <summary>Types into a text box: the box raises KeyUp, then loses the focus.</summary>
        protected static void Type(TextBox box, string text)
        {
            box.Text = text;
            typeof(Control).GetMethod("OnKeyUp", Any).Invoke(box, new object[] { new KeyEventArgs(Keys.End) });
            typeof(Control).GetMethod("OnLeave", Any).Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action while watching for a modal form that it opens; the form is handed to
        /// onShown and then closed. Returns false when no such form came up.
        /// </summary>
        protected static bool WhileModal(Action action, Func<Form, bool> match, Action<Form> onShown)
        {
            bool seen = false;
            Exception error = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in new ArrayList(Application.OpenForms))
                    {
                        if (!seen && form.Visible && match(form))
                        {
                            seen = true;
                            timer.Stop();
                            try { onShown(form); } catch (Exception ex) { error = ex; }
                            form.Close();
                        }
                    }
                };
                timer.Start();
                action();
            }
            if (error != null) throw new TargetInvocationException(error);
            return seen;
        }

        /// <summary>Runs the action, closes the message box that it shows and returns its text (null: none).</summary>
        protected static string Message(Action action)
        {
            string text = null;
            WhileModal(action, form => form.GetType().Name == "MessageBoxForm",
                form => text = (string)form.GetType().GetField("msgbox_text", Any).GetValue(form));
            return text;
        }
    }
}
