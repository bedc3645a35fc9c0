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

        /// <summary>Texts of the message boxes shown, in order</summary>
        public static readonly List<string> Alerts = new List<string>();

        /// <summary>Answers to give to the next message boxes; when empty, Yes where offered, else OK</summary>
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

        /// <summary>Called with any other modal dialog that opens (a file, folder or password dialog)</summary>
        public static Action<Form> OnDialog;

        static Ui()
        {
            ManualResetEvent objReady = new ManualResetEvent(false);
            Control objPump = null;
            Thread objThread = new Thread(() =>
            {
                objPump = new Control();
                IntPtr hndPump = objPump.Handle;
                System.Windows.Forms.Timer objTimer = new System.Windows.Forms.Timer { Interval = 50 };
                objTimer.Tick += (sender, e) => AnswerDialogs();
                objTimer.Start();
                objReady.Set();
                Application.Run();
            });
            objThread.SetApartmentState(ApartmentState.STA);
            objThread.IsBackground = true;
            objThread.Start();
            objReady.WaitOne();
            s_objPump = objPump;
        }

        public static void Run(Action p_fnAction)
        {
            s_objPump.Invoke(p_fnAction);
        }

        public static T Run<T>(Func<T> p_fnFunction)
        {
            return (T)s_objPump.Invoke(p_fnFunction);
        }

        /// <summary>Starts an action on the UI thread without waiting for it (it may open a modal dialog)</summary>
        public static void Post(Action p_fnAction)
        {
            s_objPump.BeginInvoke(p_fnAction);
        }

        /// <summary>Waits until the condition, read on the UI thread, holds</summary>
        public static void WaitFor(Func<bool> p_fnCondition, int p_intSeconds = 60)
        {
            DateTime dtEnd = DateTime.Now.AddSeconds(p_intSeconds);
            while (!Run(p_fnCondition))
            {
                if (DateTime.Now > dtEnd)
                    throw new TimeoutException("Condition not met; alerts: " + string.Join(" | ", Alerts));
                Thread.Sleep(100);
            }
        }

        /// <summary>Forgets earlier alerts, answers and dialog handlers</summary>
        public static void Reset()
        {
            Run(() => { Alerts.Clear(); Answers.Clear(); OnDialog = null; });
        }

        private static void AnswerDialogs()
        {
            foreach (Form objForm in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!objForm.Visible || !objForm.Modal)
                    continue;
                if (objForm.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo objText = objForm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Alerts.Add((string)objText.GetValue(objForm));
                    List<DialogResult> lstOffered = GetButtons(objForm).Select(b => b.DialogResult).ToList();
                    DialogResult enmAnswer = Answers.Count > 0 ? Answers.Dequeue() : lstOffered.Contains(DialogResult.Yes) ? DialogResult.Yes : DialogResult.OK;
                    GetButtons(objForm).First(b => b.DialogResult == enmAnswer).PerformClick();
                }
                else if (OnDialog != null)
                {
                    Action<Form> fnHandler = OnDialog;
                    OnDialog = null;
                    fnHandler(objForm);
                }
            }
        }

        private static IEnumerable<Button> GetButtons(Control p_objParent)
        {
            foreach (Control objChild in p_objParent.Controls)
            {
                if (objChild is Button)
                    yield return (Button)objChild;
                foreach (Button objButton in GetButtons(objChild))
                    yield return objButton;
            }
        }

        /// <summary>Builds and shows the main window as Program.Main does, behind the licence check</summary>
        public static MainForm StartMainForm(string p_strLicType)
        {
            Reset();
            Common.IsDemo = false;
            return Run(() =>
            {
                MainForm objForm = new MainForm(p_strLicType, "100");
                objForm.Show();
                return objForm;
            });
        }

        /// <summary>Reads a private field of the program's objects</summary>
        public static T Field<T>(object p_objOwner, string p_strName)
        {
            return (T)p_objOwner.GetType().GetField(p_strName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(p_objOwner);
        }

        /// <summary>Calls a private method of the program's objects</summary>
        public static object Call(object p_objOwner, string p_strName, params object[] p_arrArgs)
        {
            return p_objOwner.GetType().GetMethod(p_strName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(p_objOwner, p_arrArgs);
        }
    }
}
