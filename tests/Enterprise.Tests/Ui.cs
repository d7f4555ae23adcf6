using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using PublicLib;
using SELLAVEL;

namespace Enterprise.Tests
{
    /// <summary>
    /// Answers the message boxes and drives the modal dialogs that a screen opens, as a user would:
    /// a WinForms timer finds them, records each message and presses the button asked for.
    /// </summary>
    internal sealed class Ui : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        readonly Queue<string> answers = new Queue<string>();
        readonly Dictionary<Type, Action<Form>> dialogs = new Dictionary<Type, Action<Form>>();
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 50 };

        public Ui()
        {
            timer.Tick += Tick;
            timer.Start();
        }

        /// <summary>The buttons to press on the next message boxes, in order; OK or Yes after them.</summary>
        public Ui Answer(params string[] buttons)
        {
            foreach (string button in buttons) answers.Enqueue(button);
            return this;
        }

        /// <summary>What to do in a modal dialog of type T when it opens.</summary>
        public Ui OnDialog<T>(Action<T> drive) where T : Form
        {
            dialogs[typeof(T)] = form => drive((T)form);
            return this;
        }

        string fileName;

        /// <summary>
        /// The file to choose in the next file dialog. Mono shows a FileDialog as a form of its own
        /// (CommonDialog+DialogForm); the name is typed into its file name box and Save/Open pressed.
        /// </summary>
        public Ui OnFileDialog(string path)
        {
            fileName = path;
            return this;
        }

        static void ChooseFile(Form form, string path)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            object dialog = form.GetType().GetField("owner", flags).GetValue(form);
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
            ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
        }

        void Tick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || seen.Contains(form)) continue;
                if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    seen.Add(form);
                    Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    string wanted = answers.Count > 0 ? answers.Dequeue() : null;
                    Button button = form.Controls.OfType<Button>().First(b => wanted == null ? b.Text == "OK" || b.Text == "Yes" : b.Text == wanted);
                    form.BeginInvoke((Action)button.PerformClick);
                }
                else if (dialogs.ContainsKey(form.GetType()))
                {
                    seen.Add(form);
                    Action<Form> drive = dialogs[form.GetType()];
                    form.BeginInvoke((Action)(() => Drive(form, drive)));
                }
                else if (fileName != null && form.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                {
                    seen.Add(form);
                    string path = fileName;
                    fileName = null;
                    form.BeginInvoke((Action)(() => Drive(form, f => ChooseFile(f, path))));
                }
            }
        }

        Exception error;

        // A failure inside a dialog closes it, so the test goes on and fails on Dispose.
        void Drive(Form form, Action<Form> drive)
        {
            try
            {
                Pump(300);
                drive(form);
            }
            catch (Exception ex)
            {
                if (error == null) error = ex;
                if (!form.IsDisposed) form.Close();
            }
        }

        /// <summary>Runs the message loop for a while.</summary>
        public static void Pump(int ms = 300)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Runs the message loop until the condition holds (at most 10 s).</summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end) Pump(50);
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            if (error != null) throw new Exception("in a dialog: " + error.Message, error);
        }

        static MainForm main;

        /// <summary>The main window, started as Program.Main starts it.</summary>
        public static MainForm Main
        {
            get
            {
                if (main == null || main.IsDisposed)
                {
                    main = Program.Start();
                    main.Show();
                    Pump();
                }
                return main;
            }
        }

        /// <summary>Opens a screen from the main window with its menu id and lets Shown run.</summary>
        public static T Open<T>(T screen, string menuId) where T : CommonMDI
        {
            Main.OpenMDI(screen, menuId, typeof(T).Name);
            Pump(500);
            return screen;
        }

        /// <summary>Presses Enter in a control (an editor's text box, the grid's rows) as the keyboard does.</summary>
        public static void Enter(Control control)
        {
            Control target = control.Controls.Count > 0 ? control.Controls[0] : control;
            target.Focus();
            Message msg = Message.Create(target.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
            target.PreProcessMessage(ref msg);
            Pump(100);
        }

        /// <summary>A private field of a form (its controls are private, as the designer made them).</summary>
        public static TField Field<TField>(object form, string name)
        {
            return (TField)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }
    }

    /// <summary>Reads and writes the test database directly.</summary>
    internal static class Db
    {
        static readonly string connectionString = ConfigurationManager.ConnectionStrings["CommonService2"].ConnectionString;

        public static object Scalar(string sql, params object[] args)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                return cmd.ExecuteScalar();
            }
        }
    }
}
