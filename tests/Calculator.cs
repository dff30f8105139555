using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace gmpcalc.Tests
{
    /// <summary>
    /// The real calculator window, shown under Xvfb; its controls are reached by name.
    /// </summary>
    sealed class Calculator : IDisposable
    {
        public readonly TForm1 Form;
        public readonly TabControlAdv Tabs;

        public Calculator()
        {
            // setdll loads the wrappers, and Help opens readme.txt, from the working directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Form = new TForm1();
            Form.Show();
            Tabs = (TabControlAdv)Form.Controls["tabControlAdv1"];
            Pump(300);
        }

        public static object Global(string name) => typeof(TForm1).Assembly.GetType("gmpcalc.Globals").GetField(name).GetValue(null);

        public static List<int> Cancelled => (List<int>)Global("cancelled");

        public static void Pump(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static void Until(Func<bool> done, int ms = 60000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < ms, "timed out");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public T Get<T>(string name, TabPageAdv tab = null) where T : Control => (T)(tab ?? Tabs.SelectedTab).Controls.Find(name, true)[0];

        public RichTextBox Expression => Get<RichTextBox>("calctext");

        public string Answer => Get<RichTextBox>("answertext").Text;

        public Button Button1 => Get<Button>("Button1");

        /// <summary>Sets the expression, clicks Calculate and waits for the answer.</summary>
        public string Calculate(string expression)
        {
            Expression.Text = expression;
            Button1.PerformClick();
            Until(() => Button1.Text == "Calculate");
            return Answer;
        }

        public TabPageAdv AddTab()
        {
            Tabs.SelectedIndex = Tabs.TabCount - 1;
            Pump(300);
            return Tabs.SelectedTab;
        }

        /// <summary>Presses and releases the left mouse button on the tab strip, as a user does.</summary>
        public void Mouse(Point down, Point up)
        {
            Invoke(Tabs, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, down.X, down.Y, 0));
            Invoke(Tabs, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, up.X, up.Y, 0));
            Pump(300);
        }

        public Point Header(int index)
        {
            Rectangle r = Tabs.GetTabRect(index);
            return new Point(r.Left + r.Width / 2, r.Top + r.Height / 2);
        }

        /// <summary>The middle of the close mark on a tab's header.</summary>
        public Point CloseMark(int index)
        {
            Rectangle r = Tabs.GetTabRect(index);
            return new Point(r.Right - 10, r.Top + r.Height / 2);
        }

        /// <summary>Opens a control's context menu as a right click does, with the control as its source.</summary>
        public static ContextMenuStrip RightClick(Control control)
        {
            Point p = control.PointToScreen(new Point(5, 5));
            System.Windows.Forms.Message m = System.Windows.Forms.Message.Create(control.Handle, 0x7B /* WM_CONTEXTMENU */, control.Handle, (IntPtr)((p.Y << 16) | p.X));
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { m });
            Pump(50);
            return control.ContextMenuStrip;
        }

        public static void Invoke(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, Array.ConvertAll(args, a => a.GetType()), null).Invoke(target, args);

        /// <summary>
        /// Runs action, answering through its window the modal dialog that it opens: a message box,
        /// or else any other dialog.
        /// </summary>
        public static void WithDialog(Action action, Action<Form> answer, bool messageBox = false)
        {
            Form dialog = null;
            Stopwatch watch = Stopwatch.StartNew();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (watch.ElapsedMilliseconds > 10000 && f.Modal)
                        f.Close();
                    if (f.Modal && f.Visible && dialog == null && (f.GetType().Name == "MessageBoxForm") == messageBox)
                    {
                        dialog = f;
                        timer.Stop();
                        answer(f);
                        return;
                    }
                }
            };
            timer.Start();
            action();
            timer.Stop();
            Assert.True(dialog != null, "no dialog opened");
        }

        /// <summary>Runs action and returns the text of the message box it shows, closing it.</summary>
        public static string Message(Action action)
        {
            string text = null;
            WithDialog(action, box =>
            {
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            }, true);
            return text;
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Pump(50);
        }
    }
}
