using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinformsDrabetroEtiquetteDesktopTest.Repositories;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WinformsDrabetroEtiquetteDesktopTest.Tests
{
    /// <summary>
    /// Base of the tests: starts the API stand-in (stubs/Api) on a free loopback port for each
    /// test and points the program at it, runs the test's forms on the UI thread, answers
    /// the message boxes and file dialogs they open, and closes every window at the end.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        private readonly Process api;
        private readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>Texts of the message boxes shown, in order; each is answered Yes or OK.</summary>
        protected readonly List<string> Messages = new List<string>();
        /// <summary>Paths typed into the file dialogs; a dialog is cancelled when empty.</summary>
        protected readonly Queue<string> Files = new Queue<string>();
        /// <summary>Works the program's own modal forms (such as PrintSettings) when they open.</summary>
        protected Action<Form> OnDialog;
        /// <summary>An exception that escaped an event handler of the program.</summary>
        private static Exception handlerFailure;
        /// <summary>A fresh folder for the test's files.</summary>
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "etiquette-tests-" + Guid.NewGuid().ToString("N"));

        protected AppTest()
        {
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("SATO_USB_DIR", null);
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs", "Api")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string dll = Path.Combine(root, "stubs", "Api", "bin", "Debug", "net10.0", "Api.dll");
            api = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls http://127.0.0.1:" + port + "/")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            api.OutputDataReceived += (s, e) => { };
            api.BeginOutputReadLine();
            Program.baseurl = "http://127.0.0.1:" + port + "/";
            Program.baseurlApi = Program.baseurl + "api/";
            Program.token = null;
            using (var client = new HttpClient())
            {
                for (int i = 0; ; i++)
                {
                    try
                    {
                        client.GetStringAsync(Program.baseurl + "login/first").Wait();
                        break;
                    }
                    catch (Exception) when (i < 300)
                    {
                        Thread.Sleep(100);
                    }
                }
            }
        }

        public void Dispose()
        {
            api.Kill();
            api.WaitForExit();
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// The one thread that runs every test's forms: Mono's WindowsFormsSynchronizationContext
        /// posts to the thread that first used it.
        /// </summary>
        private static readonly BlockingCollection<Action> uiWork = StartUiThread();

        private static BlockingCollection<Action> StartUiThread()
        {
            var work = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                Application.ThreadException += (s, e) => handlerFailure = e.Exception;
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return work;
        }

        /// <summary>
        /// Runs the test body on the UI thread, as the program runs its forms, then closes the
        /// windows it left open.
        /// </summary>
        protected void Ui(Action body)
        {
            Exception failure = null;
            var done = new ManualResetEventSlim();
            uiWork.Add(() =>
            {
                handlerFailure = null;
                // Mono raises no Idle event in a modal loop nested in DoEvents, so a timer, whose
                // ticks every message loop dispatches, answers the dialogs.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += AnswerDialogs;
                timer.Start();
                try
                {
                    body();
                }
                catch (Exception e)
                {
                    failure = e;
                }
                finally
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.MdiParent == null).Reverse().ToList())
                    {
                        form.Close();
                    }
                    Application.DoEvents();
                    timer.Dispose();
                    done.Set();
                }
            });
            done.Wait();
            if (failure != null)
            {
                throw new Exception(failure.Message, failure);
            }
        }

        /// <summary>
        /// Pumps the message loop until the condition holds; fails after 20 seconds.
        /// </summary>
        protected static void WaitFor(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                if (handlerFailure != null)
                {
                    throw new Exception("An event handler failed while waiting for " + what, handlerFailure);
                }
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("Timed out waiting for " + what);
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected T Await<T>(Task<T> task)
        {
            WaitFor(() => task.IsCompleted, "a call to the API");
            return task.Result;
        }

        /// <summary>Waits for a message box whose text contains the given part.</summary>
        protected void WaitForMessage(string part)
        {
            WaitFor(() => Messages.Any(m => m.Contains(part)), "the message \"" + part + "\" (shown: " + string.Join(" | ", Messages) + ")");
        }

        protected static T Field<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        protected static void Call(object target, string method, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null)
                {
                    info.Invoke(target, args);
                    return;
                }
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        protected static void Click(Form form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        protected static void Type(Form form, string textBox, string text)
        {
            Field<TextBox>(form, textBox).Text = text;
        }

        /// <summary>Whether the control lies whole inside its window and the main window's client area.</summary>
        protected static bool ShownWhole(Control control)
        {
            Form form = control.FindForm();
            System.Drawing.Rectangle bounds = control.RectangleToScreen(control.ClientRectangle);
            return form.RectangleToScreen(form.ClientRectangle).Contains(bounds) && form.Parent.RectangleToScreen(form.Parent.ClientRectangle).Contains(bounds);
        }

        /// <summary>
        /// Plugs one stand-in USB printer in (a file of the SATO_USB_DIR folder) and returns the
        /// file that receives its jobs.
        /// </summary>
        protected string PlugPrinter()
        {
            string folder = Path.Combine(Dir, "usb");
            Directory.CreateDirectory(folder);
            string port = Path.Combine(folder, "USB001");
            File.WriteAllText(port, "SATO CL4NX\n");
            Environment.SetEnvironmentVariable("SATO_USB_DIR", folder);
            return port;
        }

        /// <summary>What the printer received after its name line, as the 1252 code page reads it.</summary>
        protected static string Received(string port)
        {
            string all = System.Text.Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(port));
            return all.Substring(all.IndexOf('\n') + 1);
        }

        /// <summary>Logs in through the program's own call, which keeps the token.</summary>
        protected void Login(string email = "admin@example.test", string password = "Admin#2024")
        {
            Assert.NotNull(Await(ConnexionRepository.connexion(email, password)));
        }

        /// <summary>Reads a route of the API stand-in with the logged user's token.</summary>
        protected static string Get(string route)
        {
            return Task.Run(() =>
            {
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                    return client.GetStringAsync(Program.baseurlApi + route).Result;
                }
            }).Result;
        }

        /// <summary>
        /// Opens the main window as Program.Main does after the login, and waits for the label
        /// generation screen it opens first.
        /// </summary>
        protected Accueil OpenAccueil(bool is_admin = true)
        {
            var accueil = new Accueil(is_admin);
            accueil.Show();
            WaitFor(() => accueil.MdiChildren.OfType<GenerationEtiquette>().Any(g => Field<ComboBox>(g, "comboBoxCode").Items.Count > 0), "the generation screen");
            return accueil;
        }

        /// <summary>Clicks a menu item of the main window and returns the child it opened.</summary>
        protected static T OpenMenu<T>(Accueil accueil, string menuItem) where T : Form
        {
            Field<MenuItem>(accueil, menuItem).PerformClick();
            return accueil.MdiChildren.OfType<T>().Single();
        }

        /// <summary>
        /// Answers the message box or file dialog that is open.
        /// </summary>
        private void AnswerDialogs(object sender, EventArgs e)
        {
            // A form is worked only once no message box is open: one shown from its Load means
            // the form is not ready yet.
            bool boxOpen = Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.GetType().Name == "MessageBoxForm");
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || answered.Contains(form))
                {
                    continue;
                }
                if (form.GetType().Name == "MessageBoxForm")
                {
                    answered.Add(form);
                    Messages.Add(Field<string>(form, "msgbox_text"));
                    bool yesNo = Field<MessageBoxButtons>(form, "msgbox_buttons") == MessageBoxButtons.YesNo;
                    form.DialogResult = yesNo ? DialogResult.Yes : DialogResult.OK;
                }
                else if (form.GetType().Name == "DialogForm" && Field<object>(form, "owner") is FileDialog dialog)
                {
                    answered.Add(form);
                    if (Files.Count == 0)
                    {
                        form.DialogResult = DialogResult.Cancel;
                        continue;
                    }
                    Field<ComboBox>(dialog, "fileNameComboBox").Text = Files.Dequeue();
                    Call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
                }
                else if (form.Modal && OnDialog != null && !boxOpen)
                {
                    answered.Add(form);
                    // Posted, so that the timer ticks again for the message boxes it may open.
                    form.BeginInvoke(OnDialog, form);
                }
            }
        }
    }
}
