using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace PDF_Merge.Tests
{
    /// <summary>
    /// Runs the program's windows on one UI thread, as Program.Main does, and answers the
    /// message boxes and dialogs they open the way a user would.
    /// </summary>
    internal static class Ui
    {
        private static Control s_objPump;
        private static readonly HashSet<Form> s_setAnswered = new HashSet<Form>();
        private static int s_intPending;
        /// <summary>
        /// Captured once, when Ui is first used and before any test has run the program.
        /// StartMainForm writes these values back.
        /// </summary>
        private static readonly Dictionary<FieldInfo, object> s_dictCommonDefaults = typeof(Common).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).ToDictionary(f => f, f => f.GetValue(null));

        /// <summary>Texts of the message boxes shown, in order</summary>
        public static readonly List<string> Alerts = new List<string>();

        /// <summary>Answers to give to the next message boxes; when empty, Yes where offered, else OK</summary>
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

        /// <summary>Called with the text of each message box before it is answered</summary>
        public static Action<string> OnAlert;

        /// <summary>Called with any other modal dialog that opens (a file, folder or password dialog)</summary>
        public static Action<Form> OnDialog;

        static Ui()
        {
            ManualResetEvent objReady = new ManualResetEvent(false);
            Control objPump = null;
            Thread objThread = new Thread(() =>
            {
                objPump = new Control();
                // Reading Handle creates the window on this thread, so Invoke and BeginInvoke on
                // s_objPump always run their work here.
                IntPtr hndPump = objPump.Handle;
                objReady.Set();
                Application.Run();
            });
            objThread.SetApartmentState(ApartmentState.STA);
            // Background threads let the test process exit while Application.Run and the watcher
            // loop never return.
            objThread.IsBackground = true;
            objThread.Start();
            // The wait guarantees that s_objPump is set before any Run, Post or WaitFor can use
            // it.
            objReady.WaitOne();
            s_objPump = objPump;
            new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(50);
                    // The exchange keeps at most one AnswerDialogs queued. While a modal dialog is
                    // open, its own message loop still runs these calls.
                    if (Interlocked.Exchange(ref s_intPending, 1) == 0)
                        s_objPump.BeginInvoke(new Action(AnswerDialogs));
                }
            }) { IsBackground = true }.Start();
        }

        public static void Run(Action p_fnAction)
        {
            // Invoke blocks until the action finishes and rethrows its exception on the calling
            // thread.
            s_objPump.Invoke(p_fnAction);
        }

        public static T Run<T>(Func<T> p_fnFunction)
        {
            return (T)s_objPump.Invoke(p_fnFunction);
        }

        /// <summary>Starts an action on the UI thread without waiting for it (it may open a modal dialog)</summary>
        public static void Post(Action p_fnAction)
        {
            // BeginInvoke lets the caller go on while a modal dialog started by the action blocks
            // the UI thread.
            s_objPump.BeginInvoke(p_fnAction);
        }

        /// <summary>Waits until the condition, read on the UI thread, holds and no dialog is open any more</summary>
        public static void WaitFor(Func<bool> p_fnCondition, int p_intSeconds = 60)
        {
            DateTime dtEnd = DateTime.Now.AddSeconds(p_intSeconds);
            // The condition and the check for open modal forms are read together in one call on
            // the UI thread.
            while (!Run(() => p_fnCondition() && !Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Modal)))
            {
                if (DateTime.Now > dtEnd)
                    throw new TimeoutException("Condition not met; alerts: " + string.Join(" | ", Alerts));
                Thread.Sleep(100);
            }
        }

        /// <summary>Forgets earlier alerts, answers and dialog handlers</summary>
        public static void Reset()
        {
            // These are cleared on the UI thread, where AnswerDialogs reads them, so the two never
            // run at the same time.
            Run(() => { Alerts.Clear(); Answers.Clear(); OnDialog = null; OnAlert = null; });
        }

        private static void AnswerDialogs()
        {
            // Cleared first, so a dialog that opens while this runs is picked up on the next tick.
            s_intPending = 0;
            // The list is a copy because answering a form closes it, which changes OpenForms.
            foreach (Form objForm in Application.OpenForms.Cast<Form>().ToList())
            {
                // Each form is answered only once, even if it is still open on a later tick.
                if (!objForm.Visible || !objForm.Modal || !s_setAnswered.Add(objForm))
                    continue;
                if (objForm.GetType().Name == "MessageBoxForm")
                {
                    Alerts.Add(Field<string>(objForm, "msgbox_text"));
                    OnAlert?.Invoke(Alerts.Last());
                    MessageBoxButtons enmButtons = Field<MessageBoxButtons>(objForm, "msgbox_buttons");
                    DialogResult enmDefault = enmButtons == MessageBoxButtons.YesNo || enmButtons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                    objForm.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : enmDefault;
                }
                else if (OnDialog != null)
                {
                    // The handler is cleared before it runs, so it serves exactly one dialog.
                    Action<Form> fnHandler = OnDialog;
                    OnDialog = null;
                    try
                    {
                        fnHandler(objForm);
                    }
                    catch (Exception exc)
                    {
                        // The failure goes into Alerts so that a WaitFor timeout shows it. Cancel
                        // closes the dialog so the test does not hang.
                        Alerts.Add("dialog handler failed: " + exc);
                        objForm.DialogResult = DialogResult.Cancel;
                    }
                }
            }
        }

        /// <summary>The next file dialog gets these files typed into its file name box, then Open</summary>
        public static void ChooseFiles(params string[] p_arrPaths)
        {
            OnDialog = objForm =>
            {
                object objDialog = Field<object>(objForm, "owner");
                // Each path is quoted and the paths are joined with spaces, so C:\a.pdf and C:\b
                // c.pdf become "C:\a.pdf" "C:\b c.pdf".
                Field<ComboBox>(objDialog, "fileNameComboBox").Text = string.Join(" ", p_arrPaths.Select(p => "\"" + p + "\""));
                Field<Button>(objDialog, "openSaveButton").PerformClick();
            };
        }

        /// <summary>The next folder dialog gets this folder selected, then OK</summary>
        public static void ChooseFolder(string p_strPath)
        {
            OnDialog = objForm =>
            {
                Field<FolderBrowserDialog>(objForm, "owner").SelectedPath = p_strPath;
                objForm.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            };
        }

        /// <summary>Builds and shows the main window as Program.Main does, behind the licence check</summary>
        public static MainForm StartMainForm(string p_strLicType, string p_strActCode = "100")
        {
            Reset();
            foreach (KeyValuePair<FieldInfo, object> objDefault in s_dictCommonDefaults)
                objDefault.Key.SetValue(null, objDefault.Value);
            return Run(() =>
            {
                MainForm objForm = new MainForm(p_strLicType, p_strActCode);
                objForm.Show();
                return objForm;
            });
        }

        /// <summary>Clicks a button or menu item of the main window's Scan_Presenter, as a user does</summary>
        public static void Click(MainForm p_objForm, string p_strControl)
        {
            object objControl = Field<object>(p_objForm.ScanPresenterObj, p_strControl);
            Run(() =>
            {
                if (objControl is ToolStripItem)
                    ((ToolStripItem)objControl).PerformClick();
                else
                    ((Button)objControl).PerformClick();
            });
        }

        /// <summary>Reads a private field of the program's objects</summary>
        public static T Field<T>(object p_objOwner, string p_strName)
        {
            // Private fields of a base class are found only by asking each type in the chain.
            for (Type objType = p_objOwner.GetType(); objType != null; objType = objType.BaseType)
            {
                FieldInfo objField = objType.GetField(p_strName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (objField != null)
                    return (T)objField.GetValue(p_objOwner);
            }
            throw new MissingFieldException(p_objOwner.GetType().Name, p_strName);
        }

        /// <summary>Calls a private method of the program's objects</summary>
        public static object Call(object p_objOwner, string p_strName, params object[] p_arrArgs)
        {
            // This looks only on the runtime type, so a private method declared on a base class is
            // not found.
            return p_objOwner.GetType().GetMethod(p_strName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(p_objOwner, p_arrArgs);
        }
    }
}
