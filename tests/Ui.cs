using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Caesium;
using Xunit;

// One window at a time: Mono's Windows Forms shares one display connection.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ImageCompressor.Tests
{
    /// <summary>
    /// Starts MainWindow as Program.Main does, on a UI thread of its own, runs a test's steps inside
    /// its message loop, and answers the dialogs the program opens as a user would.
    /// </summary>
    public class Ui
    {
        public MainWindow Window;
        /// <summary>Text of every message box shown, in order.</summary>
        public List<string> Messages = new List<string>();
        private Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private HashSet<Form> answered = new HashSet<Form>();
        private Exception failure;

        /// <summary>The port the update server stand-in listens on, through http_proxy.</summary>
        public static readonly int UpdatePort;

        static Ui()
        {
            // Every WebRequest of this process goes through http_proxy, read once at the first one.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            UpdatePort = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + UpdatePort);
        }

        /// <summary>How many requests the last update server started has answered.</summary>
        private static int served;
        private static Process server;

        /// <summary>Starts stubs/update_server.py serving build as its body, and returns once it answers.</summary>
        public static Process UpdateServer(string build)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                root = Path.GetDirectoryName(root);
            }
            ProcessStartInfo info = new ProcessStartInfo("python3", Path.Combine(root, "stubs", "update_server.py") + " " + UpdatePort + " " + build);
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            served = 0;
            server = Process.Start(info);
            // The server logs one line a request.
            server.ErrorDataReceived += (s, e) =>
            {
                if (e.Data != null && e.Data.Contains("GET "))
                {
                    Interlocked.Increment(ref served);
                }
            };
            server.BeginErrorReadLine();
            DateTime end = DateTime.Now.AddSeconds(10);
            while (true)
            {
                try
                {
                    new TcpClient("127.0.0.1", UpdatePort).Close();
                    return server;
                }
                catch (SocketException)
                {
                    if (DateTime.Now > end)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Runs the steps once the window is restored after start, as a user meets it, or at once
        /// when restored is false.
        /// </summary>
        public static Ui Run(Action<Ui> steps, bool restored = true)
        {
            Ui ui = new Ui();
            Thread thread = new Thread(() => ui.Start(steps, restored));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(60000))
            {
                throw new TimeoutException("The window did not close.");
            }
            // libgdiplus frees fonts on the finalizer thread, which is not safe beside another
            // window's drawing: the closed window's go before the next one starts.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (ui.failure != null)
            {
                throw new Exception("Step failed", ui.failure);
            }
            return ui;
        }

        private void Start(Action<Ui> steps, bool restored)
        {
            Window = new MainWindow();
            // The responder runs on a thread of its own, so it also answers the boxes that the
            // compress thread shows while the window's thread waits.
            System.Threading.Timer responder = new System.Threading.Timer(state => Respond(), null, 100, 100);
            // Load starts the update check, whose thread sets the link label itself: with a server
            // to answer it, the window's messages wait for that answer, as for compress.
            Window.Load += (s, e) =>
            {
                if (server != null && !server.HasExited)
                {
                    WaitQuietlyFor(() => served > 0);
                }
            };
            Window.Shown += (s, e) => Window.BeginInvoke((MethodInvoker)(() =>
            {
                try
                {
                    if (restored)
                    {
                        // A user begins once the window is restored after start, which makes
                        // Mono rebuild the window and load it again.
                        WaitFor(() => Window.ShowInTaskbar);
                    }
                    steps(this);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                if (!Window.IsDisposed)
                {
                    // Mono ignores Close while the window is disabled, as it is while a box of the
                    // compress thread is open: that box goes first.
                    WaitQuietlyFor(() => Window.Enabled);
                    Answer("Yes");
                    Window.Close();
                }
            }));
            Application.Run(Window);
            responder.Dispose();
        }

        private void Respond()
        {
            lock (answered)
            {
                try
                {
                    RespondToEach(Application.OpenForms.Cast<Form>().ToArray());
                }
                catch (InvalidOperationException)
                {
                    // A form opened or closed while they were listed: the next tick lists them again.
                }
            }
        }

        private void RespondToEach(Form[] forms)
        {
            foreach (Form dialog in forms)
            {
                if (dialog is MainWindow || dialog is SplashForm || dialog is About || !dialog.Visible || answered.Contains(dialog))
                {
                    continue;
                }
                // A file dialog keeps its form between uses: it is answered again once it was hidden.
                // Visible holds before the showing raises VisibleChanged, so that one is passed by.
                answered.Add(dialog);
                EventHandler hidden = null;
                hidden = (s, e) =>
                {
                    if (dialog.Visible)
                    {
                        return;
                    }
                    lock (answered)
                    {
                        answered.Remove(dialog);
                    }
                    dialog.VisibleChanged -= hidden;
                };
                dialog.VisibleChanged += hidden;
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(dialog));
                }
                // Unasked for, a dialog is closed by its window's close box.
                Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : (Action<Form>)(form => form.Close());
                dialog.BeginInvoke((MethodInvoker)(() => answer(dialog)));
            }
        }

        /// <summary>Queues the button a user presses on the next dialog, by its caption.</summary>
        public void Answer(string button)
        {
            Answer(Click(button));
        }

        /// <summary>Queues an answer that fills the next dialog's own way.</summary>
        public void Answer(Action<Form> answer)
        {
            lock (answered)
            {
                answers.Enqueue(answer);
            }
        }

        private static Action<Form> Click(string button)
        {
            return dialog => All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
        }

        /// <summary>Types the files' names into a file dialog's name box and presses its Open or Save.</summary>
        public static Action<Form> Choose(params string[] files)
        {
            return dialog =>
            {
                // Mono's file dialog draws thumbnails of the pictures in its folder on a thread of
                // its own; pressing Open before they are done hangs it, so a user's pause comes first.
                DateTime paused = DateTime.Now.AddMilliseconds(700);
                WaitFor(() => DateTime.Now > paused);
                All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = files.Length == 1 ? files[0] : "\"" + string.Join("\" \"", files) + "\"";
                All(dialog).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        /// <summary>Opens the folder dialog's tree down to folder, selects it and presses OK.</summary>
        public static Action<Form> ChooseFolder(string folder)
        {
            return dialog =>
            {
                TreeView tree = All(dialog).OfType<TreeView>().First();
                TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "My Computer");
                while ((string)node.Tag != folder)
                {
                    node.Expand();
                    node = node.Nodes.Cast<TreeNode>().First(n => (folder + "/").StartsWith(((string)n.Tag).TrimEnd('/') + "/"));
                }
                tree.SelectedNode = node;
                Click("OK")(dialog);
            };
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>Writes a noisy width x height picture for each name into a new folder, and returns their paths.</summary>
        public static string[] Pictures(int width, int height, params string[] names)
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            Random random = new Random(1);
            List<string> paths = new List<string>();
            foreach (string name in names)
            {
                using (Bitmap picture = new Bitmap(width, height))
                {
                    for (int x = 0; x < width; x++)
                    {
                        for (int y = 0; y < height; y++)
                        {
                            picture.SetPixel(x, y, Color.FromArgb(random.Next(256), x % 256, y % 256));
                        }
                    }
                    string path = Path.Combine(dir, name);
                    picture.Save(path, path.EndsWith(".bmp") ? System.Drawing.Imaging.ImageFormat.Bmp : path.EndsWith(".jpg") ? System.Drawing.Imaging.ImageFormat.Jpeg : System.Drawing.Imaging.ImageFormat.Png);
                    paths.Add(path);
                }
            }
            return paths.ToArray();
        }

        /// <summary>Adds the files through the toolbar's Add and its file dialog.</summary>
        public void Add(params string[] files)
        {
            Answer(Choose(files));
            Get<ToolStripButton>("addTSB").PerformClick();
        }

        /// <summary>Raises one of a control's events (MouseDown, DragDrop, Scroll...) as Windows Forms does.</summary>
        public static void Raise(Control control, string name, EventArgs args)
        {
            control.GetType().GetMethod("On" + name, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        /// <summary>Drags a control with the left button from one point of it by dx, dy.</summary>
        public static void Drag(Control control, int dx, int dy)
        {
            Raise(control, "MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Raise(control, "MouseMove", new MouseEventArgs(MouseButtons.Left, 0, 10 + dx, 10 + dy, 0));
            Raise(control, "MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 10 + dx, 10 + dy, 0));
        }

        /// <summary>One row's cells, Name to Full Path.</summary>
        public string[] Row(int index)
        {
            return Get<ListView>("listView").Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray();
        }

        /// <summary>One of MainWindow's designer fields, by name.</summary>
        public T Get<T>(string name)
        {
            return (T)typeof(MainWindow).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Window);
        }

        /// <summary>Pumps the message loop until done holds.</summary>
        public static void WaitFor(Func<bool> done)
        {
            WaitFor(done, true);
        }

        /// <summary>
        /// Waits for the compress thread without handling the window's messages meanwhile: that
        /// thread resizes the window's labels itself, and handling their messages at the same time
        /// makes libgdiplus free a buffer twice. A label's text is set before it is measured, and a
        /// box is closed before its thread is done with it, so the wait goes on shortly after done
        /// holds.
        /// </summary>
        public static void WaitQuietlyFor(Func<bool> done)
        {
            WaitFor(done, false);
            DateTime settled = DateTime.Now.AddMilliseconds(500);
            WaitFor(() => DateTime.Now > settled, false);
        }

        private static void WaitFor(Func<bool> done, bool pump)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException();
                }
                if (pump)
                {
                    Application.DoEvents();
                }
                Thread.Sleep(20);
            }
        }
    }
}
