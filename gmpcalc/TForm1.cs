/*
 * Drives a tabbed calculator form whose calculation and print precision are set by the user. Every
 * "Calc" tab holds the same control tree, built by makepanel, and code reaches those controls by
 * name through getobj rather than through fields. A Calculate click reads the tab's inputs on the
 * UI thread and runs RunCalc through an asynchronous delegate. On the worker thread, CalcCallback
 * leaves the result in the single slot in Globals guarded by updlock, and timer1_Tick on the UI
 * thread takes it out and writes it into the tab. The last tab, "+", creates a new tab when
 * entered and is kept last and unselected. At load, setdll picks an Mpfr assembly by CPU and
 * stores its MpfrImport type in Globals.Mpfrtype.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Mpfr;
using Syncfusion.Windows.Forms.Tools;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Runtime;

namespace gmpcalc
{
    public partial class TForm1 : Form
    {
        /// <summary>
        /// Index passed to GetDeviceCaps in makepanel to read the screen's horizontal pixels per
        /// logical inch.
        /// </summary>
        private const int LOGPIXELSX = 88;
        /// <summary>
        /// InitializeComponent assigns this field, and it runs after the field initializer, so the
        /// null here never lasts past construction.
        /// </summary>
        ToolTip toolTip1 = null;
        public TForm1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Every digitgrp checkbox shares this handler, but it acts on the answer box of the
        /// selected tab rather than on the tab that owns the sender. Clicking a checkbox selects
        /// its tab first, so in practice the two are the same.
        /// </summary>
        private void digitgrp_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checb = sender as CheckBox;
            TabPageAdv tp = tabControlAdv1.SelectedTab;
            RichTextBox answertext = (RichTextBox)getobj(tp, "answertext");
            // Returns early when the selected tab has no answer box, such as when getobj cannot
            // find one.
            if (answertext == null) return;
            // Reformatting can be slow for long answers, such as the 10000-digit default print
            // precision, so the cursor shows the wait.
            this.Cursor = Cursors.WaitCursor;
            if (checb.Checked)
            {
                answertext.Text = utils.pretty(answertext.Text);
            }
            else
            {
                // Removes every comma, including any the calculation itself produced, not just
                // those that utils.pretty inserted.
                answertext.Text = answertext.Text.Replace(",", "");
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Has side effects as well as checking. Any x, y or z field that is blank after trimming
        /// is rewritten to "1" before the precision fields are checked. Both precisions must parse
        /// as uint, so "-5", "1.5", "" or anything above 4294967295 fails, while "0" passes. The
        /// first failure shows a message, focuses that box and returns false, so Button1_Click
        /// starts nothing.
        /// </summary>
        private bool validinput()
        {
            RichTextBox rtext = (RichTextBox)getobj(tabControlAdv1.SelectedTab, "xtext");
            if (rtext.Text.Trim() == "") rtext.Text = "1";
            rtext = (RichTextBox)getobj(tabControlAdv1.SelectedTab, "ytext");
            if (rtext.Text.Trim() == "") rtext.Text = "1";
            rtext = (RichTextBox)getobj(tabControlAdv1.SelectedTab, "ztext");
            if (rtext.Text.Trim() == "") rtext.Text = "1";
            uint ui;
            TextBox txt = (TextBox)getobj(tabControlAdv1.SelectedTab, "cptext");
            if (!uint.TryParse(txt.Text, out ui))
            {
                MessageBox.Show("Invalid Calc precision!");
                txt.Focus();
                return false;
            }
            txt = (TextBox)getobj(tabControlAdv1.SelectedTab, "pptext");
            if (!uint.TryParse(txt.Text, out ui))
            {
                MessageBox.Show("Invalid Print precision!");
                txt.Focus();
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Writes the selected tab as exactly five lines: calctext=, answertext=, x=, y=, z=. Each
        /// newline inside the expression and the x, y and z fields is turned into character 255, so
        /// every field stays on one line. LoadMyFile turns character 255 back into newlines. The
        /// answer is trimmed but has no newline replacement.
        /// </summary>
        public void SaveMyFile()
        {
            try
            {
                RichTextBox field;
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.DefaultExt = "*.txt";
                sfd.Filter = "TXT Files|*.txt";
                if (sfd.ShowDialog() == DialogResult.OK && sfd.FileName.Length > 0)
                {
                    field = (RichTextBox)getobj(tabControlAdv1.SelectedTab, "calctext");
                    // Trim runs before the replacement, so leading and trailing blank lines are
                    // dropped rather than encoded.
                    string str = "calctext=" + field.Text.Trim().Replace('\n', Convert.ToChar(255));
                    field = (RichTextBox)getobj(tabControlAdv1.SelectedTab, "answertext");
                    str += "\nanswertext=" + field.Text.Trim();
                    field = (RichTextBox)getobj(tabControlAdv1.SelectedTab, "xtext");
                    str += "\nx=" + field.Text.Trim().Replace('\n', Convert.ToChar(255));
                    field = (RichTextBox)getobj(tabControlAdv1.SelectedTab, "ytext");
                    str += "\ny=" + field.Text.Trim().Replace('\n', Convert.ToChar(255));
                    field = (RichTextBox)getobj(tabControlAdv1.SelectedTab, "ztext");
                    str += "\nz=" + field.Text.Trim().Replace('\n', Convert.ToChar(255));
                    File.WriteAllText(sfd.FileName, str);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a write error, is reported in a message box, and no file
                // may have been written.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Accepts two formats. If the text splits on '\n' into exactly five lines and the first
        /// starts with "calctext=", it is read as a saved tab. Otherwise the whole file text goes
        /// into the expression box unchanged, and the other fields keep their values.
        /// </summary>
        public void LoadMyFile()
        {
            try
            {
                RichTextBox field;
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.DefaultExt = "*.txt";
                ofd.Filter = "TXT Files|*.txt";
                if (ofd.ShowDialog() == DialogResult.OK && ofd.FileName.Length > 0)
                {
                    string str = "";
                    using (System.IO.TextReader tr = new StreamReader(ofd.FileName))
                    {
                        str = tr.ReadToEnd();
                    }
                    if (str != "")
                    {
                        string[] lines = str.Split('\n');
                        // Only the first line's prefix is checked. The other four lines lose a
                        // fixed number of leading characters whatever they hold.
                        if (lines.Length == 5 && lines[0].StartsWith("calctext="))
                        {
                            field = (RichTextBox)getobj(tabControlAdv1.SelectedTab, "calctext");
                            // 9 is the length of "calctext=". Character 255 becomes '\n' again,
                            // which reverses SaveMyFile.
                            field.Text = lines[0].Remove(0, 9).Replace(Convert.ToChar(255), '\n');
                            field = (RichTextBox)getobj(tabControlAdv1.SelectedTab, "answertext");
                            // 11 is the length of "answertext=". The answer was saved without
                            // newline encoding, so none is undone.
                            field.Text = lines[1].Remove(0, 11);
                            field = (RichTextBox)getobj(tabControlAdv1.SelectedTab, "xtext");
                            // 2 is the length of "x=", and likewise "y=" and "z=" below.
                            field.Text = lines[2].Remove(0, 2).Replace(Convert.ToChar(255), '\n');
                            field = (RichTextBox)getobj(tabControlAdv1.SelectedTab, "ytext");
                            field.Text = lines[3].Remove(0, 2).Replace(Convert.ToChar(255), '\n');
                            field = (RichTextBox)getobj(tabControlAdv1.SelectedTab, "ztext");
                            field.Text = lines[4].Remove(0, 2).Replace(Convert.ToChar(255), '\n');
                        }
                        else
                        {
                            field = (RichTextBox)getobj(tabControlAdv1.SelectedTab, "calctext");
                            field.Text = str;
                        }
                    }
                    else MessageBox.Show("Empty file!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        
        /// <summary>
        /// Finds a control by Name in one tab by walking a fixed shape: the tab's children, then
        /// panels and a SplitContainer inside them. Panel1 of the split is searched one panel deep
        /// and Panel2 two panels deep. That matches makepanel's tree, where Button1 sits in panel3
        /// inside panel2 in Panel2 of splitContainer1 in panel1. The first match in that order
        /// wins, and null is returned when nothing matches. Most callers use the result without a
        /// null check, so a control added deeper than this walk reaches must also be added here.
        /// </summary>
        private object getobj(TabPageAdv tp, string name)
        {
            foreach (Control co in tp.Controls)
            {
                if (co.Name == name) return co;
                if (co is Panel)
                {
                    foreach (Control cn in co.Controls)
                    {
                        if (cn.Name == name) return cn;
                        if (cn is Panel)
                        {
                            foreach (Control cnn in cn.Controls)
                            {
                                if (cnn.Name == name) return cnn;
                            }
                        }
                        if (cn is SplitContainer)
                        {
                            SplitContainer sp = cn as SplitContainer;
                            foreach (Control c in sp.Panel1.Controls)
                            {
                                if (c.Name == name) return c;
                                if (c is Panel)
                                {
                                    foreach (Control cc in c.Controls)
                                    {
                                        if (cc.Name == name) return cc;
                                    }
                                }
                            }
                            foreach (Control cp in sp.Panel2.Controls)
                            {
                                if (cp.Name == name) return cp;
                                if (cp is Panel)
                                {
                                    foreach (Control cpp in cp.Controls)
                                    {
                                       if (cpp.Name == name) return cpp;
                                       if (cpp is Panel)
                                       {
                                          foreach (Control cppp in cpp.Controls)
                                          {
                                             if (cppp.Name == name) return cppp;
                                          }
                                       }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }
        
        /// <summary>
        /// Runs on a thread-pool thread through CalcDelegate, with a fresh Calc for each request.
        /// tn is the tab's handle value, the same number Button1_Click and tabPageAdv1_Closing put
        /// into Globals.cancelled.
        /// </summary>
        private string RunCalc(string rcal, string x, string y, string z, string cp, string pp, int tn, bool dopretty)
        {
            Calc calc = new Calc();
            // Returned as is when calc.calc throws, because the catch only shows the exception.
            string result = "0";
            try
            {
                result = calc.calc(rcal, x, y, z, cp, pp, tn, dopretty);
                // When Calc reports an error, any text other than "Cancelled" is replaced by
                // "Error", so the tab shows either a clean result or one of those two words.
                if (!calc.noerr)
                    result = (result != "Cancelled" ? "Error" : result);
            }
            catch (Exception ecp)
            {
                MessageBox.Show(ecp.ToString());
            }
            return result;
        }

        /// <summary>
        /// Matches RunCalc's signature so BeginInvoke can queue it with the tab as the async state
        /// and EndInvoke can return its string in CalcCallback.
        /// </summary>
        private delegate string CalcDelegate(string pcal, string x, string y, string z, string cp, string pp, int tn, bool dopretty);
        
        /// <summary>
        /// Called on the worker thread when RunCalc finishes, so it must not touch controls. It
        /// hands the result to timer1_Tick through Globals instead.
        /// </summary>
        private void CalcCallback(IAsyncResult asyncRes)
        {
            // Taken before any wait on the lock, so the time shown excludes the time spent queued
            // behind another tab's result.
            DateTime endtime = DateTime.Now;
            // The AsyncResult gives back both the delegate that was started, needed for EndInvoke,
            // and the tab passed as state in Button1_Click.
            System.Runtime.Remoting.Messaging.AsyncResult ac = (System.Runtime.Remoting.Messaging.AsyncResult)asyncRes;
            CalcDelegate DelCalcAsync = (CalcDelegate)ac.AsyncDelegate;
            string result = DelCalcAsync.EndInvoke(asyncRes);
            TabPageAdv tp = (TabPageAdv)ac.AsyncState;
            // The slot holds one result, so this waits until timer1_Tick has taken the one before.
            lock (Globals.updlock)
            {
                while (Globals.tabupd != null) System.Threading.Monitor.Wait(Globals.updlock);
                // endtime is written even when the tab is gone. With tabupd left null, timer1_Tick
                // never reads it.
                Globals.endtime = endtime;
                // A tab closed while its calculation ran is no longer in TabPages, and its result
                // is dropped here.
                if (tabControlAdv1.TabPages.Contains(tp))
                {
                    // timer1_Tick polls tabupd; answer and endtime belong to that tab.
                    Globals.answer = result;
                    Globals.tabupd = tp;
                }
            }
        }
        
        /// <summary>
        /// Runs on the UI thread on every tick of timer1, which the designer enables without
        /// setting an interval, so the Windows Forms default of 100 ms applies. It applies at most
        /// one pending result per tick, then enforces the "+" tab rules.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // This unlocked test only skips the lock when the slot looks empty. The values
            // themselves are read under the lock below.
            if (Globals.tabupd != null)
            {
                TabPageAdv tp;
                string answer;
                DateTime endtime;
                // Taken together and cleared before use, so the same result is applied only once
                // and a waiting CalcCallback can leave the next one.
                lock (Globals.updlock)
                {
                    tp = Globals.tabupd;
                    answer = Globals.answer;
                    endtime = Globals.endtime;
                    Globals.tabupd = null;
                    System.Threading.Monitor.PulseAll(Globals.updlock);
                }
                // Controls are updated after the lock is released, so the worker waiting in
                // CalcCallback is not held up by UI work.
                RichTextBox answertext = (RichTextBox)getobj(tp, "answertext");
                if (answertext != null)
                    answertext.Text = answer;
                Label timertext = (Label)getobj(tp, "timertext");
                if (timertext != null)
                {
                    // tp.Tag holds the DateTime set when Calculate was clicked. If endtime falls
                    // 1.25 s after it, the label reads "1250 ms".
                    TimeSpan elapsed = endtime - ((DateTime)tp.Tag);
                    timertext.Text = elapsed.TotalMilliseconds.ToString() + " ms";
                }
                Button Button1 = (Button)getobj(tp, "Button1");
                if (Button1 != null)
                {
                    // Resets the button from either "Cancel" or "Pending" back to its idle state.
                    Button1.Text = "Calculate";
                    Button1.ForeColor = Color.Blue;
                }
                CheckBox digitgrp = (CheckBox)getobj(tp, "digitgrp");
                if (digitgrp != null)
                    digitgrp.Enabled = true;
            }
            // Keeps the "+" tab from staying selected. If it is chosen, the selection moves to the
            // tab just before it, which after tabPageAdv2_Enter is the newly inserted tab.
            if (tabControlAdv1.SelectedIndex == tabControlAdv1.TabCount - 1)
            {
                tabControlAdv1.SelectedIndex = tabControlAdv1.TabCount - 2;
            }
            // Moves "+" back to the end if the user dragged another tab past it.
            int index = tabControlAdv1.TabPages.IndexOf(this.tabPageAdv2);
            if (index != tabControlAdv1.TabCount - 1)
            {
                tabControlAdv1.TabPages.MoveTabPage(index, tabControlAdv1.TabCount - 1);
            }
        }

        /// <summary>
        /// The button text is the tab's state. From "Calculate" a click starts a calculation and
        /// shows "Cancel". From "Cancel" a click shows "Pending" and adds the tab's handle value to
        /// Globals.cancelled. From "Pending" a click shows "Cancel" again and removes that value,
        /// undoing the request.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            TabPageAdv tp = tabControlAdv1.SelectedTab;
            Button rbut = (Button)sender;
            if (rbut.Text == "Cancel")
            {
                rbut.Text = "Pending";
                Globals.cancelled.Add(tp.Handle.ToInt32());
            }
            else if (rbut.Text == "Pending")
            {
                rbut.Text = "Cancel";
                Globals.cancelled.Remove(tp.Handle.ToInt32());
            }
            else
            {
                // The Text properties are read here, on the UI thread, because the worker receives
                // only strings.
                if (!validinput()) return;
                CalcDelegate DelCalcAsync = new CalcDelegate(RunCalc);
                RichTextBox tb1, tb2, tb3, tb4;
                tb1 = (RichTextBox)getobj(tp, "calctext");
                string rcal = tb1.Text;
                tb2 = (RichTextBox)getobj(tp, "xtext");
                string x = tb2.Text;
                tb3 = (RichTextBox)getobj(tp, "ytext");
                string y = tb3.Text;
                tb4 = (RichTextBox)getobj(tp, "ztext");
                string z = tb4.Text;
                TextBox cpt = (TextBox)getobj(tp, "cptext");
                string cp = cpt.Text;
                cpt = (TextBox)getobj(tp, "pptext");
                string pp = cpt.Text;
                CheckBox digitgrp = (CheckBox)getobj(tp, "digitgrp");
                bool dopretty = digitgrp.Checked;
                // Disabled while running because toggling would rewrite the answer box that
                // timer1_Tick is about to fill. timer1_Tick enables it again.
                digitgrp.Enabled = false;
                // Start time read by timer1_Tick to show the elapsed milliseconds.
                tp.Tag = DateTime.Now;
                rbut.Text = "Cancel";
                rbut.ForeColor = Color.Red;
                
                // The tab is passed as async state so CalcCallback knows which tab the result
                // belongs to, and its handle value is passed as tn.
                DelCalcAsync.BeginInvoke(rcal, x, y, z, cp, pp, tp.Handle.ToInt32(), dopretty,
                    new AsyncCallback(CalcCallback), tp);
            }
        }

        /// <summary>
        /// Clears the expression, the answer and the timer label of the selected tab. x, y, z and
        /// both precisions keep their values.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            RichTextBox rb = (RichTextBox)getobj(tabControlAdv1.SelectedTab, "calctext");
            rb.Text = "";
            rb = (RichTextBox)getobj(tabControlAdv1.SelectedTab, "answertext");
            rb.Text = "";
            Label timertext = (Label)getobj(tabControlAdv1.SelectedTab, "timertext");
            timertext.Text = "";
        }
        
        /// <summary>
        /// Chooses the Mpfr assembly to load. A 32-bit process always uses Mpfr32.dll. A 64-bit
        /// process starts from Mpfr64.dll and may switch to a CPU-specific file after reading
        /// CpuID. If the chosen file or its Mpfr.MpfrImport type fails to load, the generic file
        /// for the process size is tried. If that fails too, the error is shown and
        /// Application.Exit is called.
        /// </summary>
        private void setdll()
        {
            string dllname;
            const uint GenuineIntel = 0x756e6547; //Genu (Intel)
            const uint AuthenticAMD = 0x68747541; //Auth (AMD)
            // IntPtr.Size is 8 only in a 64-bit process.
            if (IntPtr.Size == 8)
            {
                dllname = "Mpfr64.dll";
                byte[] abytes = CpuID.Invoke(0);
                uint uv = BitConverter.ToUInt32(abytes, 0);
                uint uc = BitConverter.ToUInt32(abytes, 4);
                // The second value from CpuID.Invoke(0) is compared with the two vendor constants
                // above.
                uint vendor = uc;
                uint uifamily = 0;
                uint uimodel = 0;
                uint uifamilyext = 0;
                uint uimodelext = 0;
                // Leaf 1 is read only when the first value from leaf 0 is nonzero. Otherwise every
                // field stays 0 and the name stays Mpfr64.dll.
                if (uv != 0)
                {
                    abytes = CpuID.Invoke(1);
                    uv = BitConverter.ToUInt32(abytes, 0);
                    uc = BitConverter.ToUInt32(abytes, 4);
                    // Family comes from bits 8–11, model from bits 4–7 and the extended family
                    // from bits 20–27. ut is bits 16–19 moved to bits 4–7, ready to add to the
                    // model.
                    uifamily = (uv >> 8) & 0x0F;
                    uimodel = (uv >> 4) & 0x0F;
                    uifamilyext = (uv >> 20) & 0xFF;
                    uimodelext = (uc >> 0) & 0xFF;
                    uint ut = (uv >> 12) & 0xF0;
                    if (vendor == GenuineIntel)
                    {
                        // For Intel, family 15 adds the extended family and extended model, while
                        // family 6 adds only the extended model. For example, model bits 0xA with
                        // bits 16–19 equal to 1 give 0x0A + 0x10 = 0x1A, which is 26 and selects
                        // Mpfri7.dll.
                        if (uifamily == 0xF)
                        {
                            uifamily += uifamilyext;
                            uimodel += ut;
                        }
                        else if (uifamily == 6)
                            uimodel += ut;
                        // Only family 6 with a zero uimodelext can change the name. Any model not
                        // listed keeps Mpfr64.dll.
                        if (uimodelext == 0 && uifamily == 6)
                        {
                            switch (uimodel)
                            {
                                case /*0x1A*/ 26:
                                case /*0x1E*/ 30:
                                case /*0x1F*/ 31:
                                case /*0x25*/ 37:
                                case /*0x2A*/ 42:
                                case /*0x2C*/ 44:
                                case /*0x2E*/ 46:
                                case /*0x2F*/ 47:
                                    dllname = "Mpfri7.dll";
                                    break;
                                case /*0x0F*/ 15:
                                case /*0x17*/ 23:
                                case /*0x1D*/ 29:
                                    dllname = "Mpfrc2.dll";
                                    break;
                            }
                        }
                    }
                    else if (vendor == AuthenticAMD)
                    {
                        // Any AMD processor that reaches this point uses this file whatever its
                        // family or model.
                        dllname = "Mpfrk8.dll";
                    }
                }
            }
            else
                dllname = "Mpfr32.dll";
            
            bool err = false;
            Assembly dll;
            try
            {
                // GetType with throwOnError true makes a missing MpfrImport type fail just like a
                // missing file, so both fall through to the fallback.
                dll = Assembly.LoadFrom(dllname);
                Globals.Mpfrtype = dll.GetType("Mpfr.MpfrImport", true);
            }
            catch
            {
                err = true;
            }
            if (err)
            {
                // If the first choice was already the generic file, this simply tries the same
                // file again.
                dllname = (IntPtr.Size == 8 ? "Mpfr64.dll" : "Mpfr32.dll");
                try
                {
                    dll = Assembly.LoadFrom(dllname);
                    Globals.Mpfrtype = dll.GetType("Mpfr.MpfrImport", true);
                }
                catch (Exception ecp)
                {
                    MessageBox.Show(ecp.ToString());
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// The first tab's panel is built while TabPages[0] is still empty, so makepanel uses its
        /// fixed layout. Every later tab copies the layout from this one.
        /// </summary>
        private void TForm1_Load(object sender, EventArgs e)
        {
            tabPageAdv1.Controls.Add(makepanel());
            RichTextBox rb1 = (RichTextBox)getobj(tabPageAdv1, "calctext");
            rb1.SelectAll();
            
            // Attached only after the first panel exists, so the Tab key it sends always has
            // controls to move into.
            tabControlAdv1.SelectedIndexChanged += new System.EventHandler(this.tabControlAdv1_SelectedIndexChanged);
            // Globals.Mpfrtype is set here, at load, before any Calculate click is possible.
            setdll();
        }

        /// <summary>
        /// Sends a Tab key so focus moves into the newly shown tab's controls. The "+" tab is
        /// skipped because tabPageAdv2_Enter and timer1_Tick handle it.
        /// </summary>
        private void tabControlAdv1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControlAdv1.SelectedIndex != tabControlAdv1.TabCount - 1) SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Shared by the x, y and z boxes of every tab.
        /// </summary>
        private void xtext_KeyDown(object sender, KeyEventArgs e)
        {
            // Suppressing Enter keeps the newline out of the field.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                // This goes through Button1_Click, so pressing Enter while a calculation runs
                // works like clicking the button: it toggles between Cancel and Pending instead of
                // starting a new calculation.
                Button1_Click(getobj(tabControlAdv1.SelectedTab, "Button1"), null);
            }
        }

        /// <summary>
        /// The menu item's Owner is contextMenuStrip1. Its SourceControl is the box the menu was
        /// opened on, whether calctext, xtext, ytext or ztext, so one handler serves every tab.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            ContextMenuStrip cms = (ContextMenuStrip)tsm.Owner;
            RichTextBox rtb = (RichTextBox)cms.SourceControl;
            rtb.Cut();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            ContextMenuStrip cms = (ContextMenuStrip)tsm.Owner;
            RichTextBox rtb = (RichTextBox)cms.SourceControl;
            rtb.Copy();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            ContextMenuStrip cms = (ContextMenuStrip)tsm.Owner;
            RichTextBox rtb = (RichTextBox)cms.SourceControl;
            rtb.Paste();
        }

        /// <summary>
        /// Copy for contextMenuStrip2, the menu attached to each read-only answer box.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            ContextMenuStrip cms = (ContextMenuStrip)tsm.Owner;
            RichTextBox rtb = (RichTextBox)cms.SourceControl;
            rtb.Copy();
        }

        /// <summary>
        /// Cut and Copy need a selection, so they are enabled only when text is selected. Paste
        /// stays enabled.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ContextMenuStrip cms = (ContextMenuStrip)sender;
            RichTextBox rtb = (RichTextBox)cms.SourceControl;
            toolStripMenuItem1.Enabled = toolStripMenuItem2.Enabled = rtb.SelectionLength > 0;
        }

        /// <summary>
        /// Looks up the answer box of the selected tab instead of using SourceControl. The menu
        /// opens on that tab's box, so the two are the same.
        /// </summary>
        private void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RichTextBox rb = (RichTextBox)getobj(tabControlAdv1.SelectedTab, "answertext");
            toolStripMenuItem5.Enabled = rb.SelectionLength > 0;
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            LoadMyFile();
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            SaveMyFile();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            using (AboutBox1 about = new AboutBox1())
                about.ShowDialog();
        }

        /// <summary>
        /// readme.txt is resolved against the current directory. On Unix xdg-open opens it;
        /// elsewhere the shell opens it with its associated program.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "readme.txt");
            else
                Process.Start("readme.txt");
        }

        /// <summary>
        /// Gives a new panel the current sizes and positions of tab 0. Every tab uses the same
        /// control names, so getobj on tab 0 finds each counterpart. It walks the same depths that
        /// getobj searches. If a counterpart is missing, the resulting exception is shown, and the
        /// controls not yet visited keep makepanel's defaults.
        /// </summary>
        private void setlocation(ref Panel panel1)
        {
            TabPageAdv tp = tabControlAdv1.TabPages[0];
            Control source = (Control)getobj(tp, "panel1");
            panel1.Size = source.Size;
            panel1.Location = source.Location;
            try
            {
                foreach (Control ccc in panel1.Controls)
                {
                    source = (Control)getobj(tp, ccc.Name);
                    ccc.Size = source.Size;
                    ccc.Location = source.Location;
                    if (ccc is Panel)
                    {
                        foreach (Control c in ccc.Controls)
                        {
                            source = (Control)getobj(tp, c.Name);
                            c.Size = source.Size;
                            c.Location = source.Location;
                        }
                    }
                    if (ccc is SplitContainer)
                    {
                        SplitContainer sp = ccc as SplitContainer;
                        foreach (Control c1 in sp.Panel1.Controls)
                        {
                            source = (Control)getobj(tp, c1.Name);
                            c1.Size = source.Size;
                            c1.Location = source.Location;
                            if (c1 is Panel)
                            {
                                foreach (Control c11 in c1.Controls)
                                {
                                    source = (Control)getobj(tp, c11.Name);
                                    c11.Size = source.Size;
                                    c11.Location = source.Location;
                                }
                            }
                        }
                        foreach (Control c2 in sp.Panel2.Controls)
                        {
                            source = (Control)getobj(tp, c2.Name);
                            c2.Size = source.Size;
                            c2.Location = source.Location;
                            if (c2 is Panel)
                            {
                                foreach (Control c21 in c2.Controls)
                                {
                                    source = (Control)getobj(tp, c21.Name);
                                    c21.Size = source.Size;
                                    c21.Location = source.Location;
                                    if (c21 is Panel)
                                    {
                                        foreach (Control c211 in c21.Controls)
                                        {
                                            source = (Control)getobj(tp, c211.Name);
                                            c211.Size = source.Size;
                                            c211.Location = source.Location;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ecp)
            {
                MessageBox.Show(ecp.ToString());
            }
        }

        /// <summary>
        /// Builds one tab's control tree: panel1 holds a horizontal splitContainer1 with calctext
        /// in Panel1 and panel2 in Panel2. panel2 holds panel3 (buttons, precisions, timer label,
        /// digit grouping), panel4 (x, y, z) and answertext. Names must stay in step with the
        /// strings passed to getobj. Layout is suspended while the tree is built and resumed in the
        /// matching order at the end.
        /// </summary>
        private Panel makepanel()
        {
            Panel panel1 = new Panel();
            SplitContainer splitContainer1 = new SplitContainer();
            RichTextBox calctext = new RichTextBox();
            Panel panel2 = new Panel();
            Panel panel3 = new Panel();
            Label timertext = new Label();
            GaryPerkin.UserControls.Buttons.RoundButton Button1 = new GaryPerkin.UserControls.Buttons.RoundButton();
            GaryPerkin.UserControls.Buttons.RoundButton Button2 = new GaryPerkin.UserControls.Buttons.RoundButton();
            Label cplabel = new Label();
            TextBox cptext = new TextBox();
            TextBox pptext = new TextBox();
            Label pplabel = new Label();
            Panel panel4 = new Panel();
            RichTextBox ztext = new RichTextBox();
            RichTextBox ytext = new RichTextBox();
            RichTextBox xtext = new RichTextBox();
            Label zlabel = new Label();
            Label ylabel = new Label();
            Label xlabel = new Label();
            CheckBox digitgrp = new CheckBox();
            RichTextBox answertext = new RichTextBox();

            ((System.ComponentModel.ISupportInitialize)(this.tabControlAdv1)).BeginInit();
            this.tabControlAdv1.SuspendLayout();
            panel1.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            this.SuspendLayout();

            panel2.Size = new Size(969, 326);
            panel2.Location = new Point(0, 3);

            panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right));
            panel1.Controls.Add(splitContainer1);
            panel1.Name = "panel1";
            panel1.TabIndex = 18;
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = System.Drawing.Color.LightSteelBlue;
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(calctext);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(panel2);
            splitContainer1.SplitterWidth = 6;
            splitContainer1.TabIndex = 0;
            splitContainer1.TabStop = false;
            // 
            // calctext
            // 
            calctext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            calctext.ContextMenuStrip = this.contextMenuStrip1;
            calctext.Location = new System.Drawing.Point(0, 0);
            calctext.Name = "calctext";
            calctext.TabIndex = 1;
            // With the default x = y = 1 this is Machin's formula, 16·atan(1/5) − 4·atan(1/239),
            // so the first run evaluates to pi.
            calctext.Text = "(4 * atan(x / 5) - atan(y / 239)) * 4";
            // 
            // panel2
            // 
            panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel2.BackColor = System.Drawing.SystemColors.ButtonFace;
            panel2.Controls.Add(panel3);
            panel2.Controls.Add(panel4);
            panel2.Controls.Add(answertext);
            panel2.Name = "panel2";
            panel2.TabIndex = 0;
            // 
            // panel3
            // 
            panel3.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            panel3.Controls.Add(timertext);
            panel3.Controls.Add(digitgrp);
            panel3.Controls.Add(Button1);
            panel3.Controls.Add(Button2);
            panel3.Controls.Add(cplabel);
            panel3.Controls.Add(cptext);
            panel3.Controls.Add(pptext);
            panel3.Controls.Add(pplabel);
            panel3.Name = "panel3";
            panel3.TabIndex = 37;
            // 
            // timertext
            // 
            timertext.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            timertext.AutoSize = true;
            timertext.Name = "timertext";
            timertext.TabIndex = 16;
            timertext.Text = "0 ms";

            //
            // digitgrp
            // 
            digitgrp.AutoSize = true;
            digitgrp.Name = "digitgrp";
            digitgrp.TabIndex = 17;
            digitgrp.Text = "Digit grouping";
            // Set before the CheckedChanged handler is attached below, so creating a tab does not
            // reformat anything.
            digitgrp.Checked = true;
            // 
            // Button1
            // 
            Button1.Anchor = AnchorStyles.Bottom;
            Button1.BackColor = System.Drawing.Color.LightGreen;
            Button1.Dome = true;
            Button1.Font = new System.Drawing.Font("Times New Roman", 14.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((byte)(0)));
            Button1.ForeColor = Color.Blue;
            Button1.Name = "Button1";
            Button1.RecessDepth = 3;
            Button1.TabIndex = 7;
            Button1.Text = "Calculate";
            Button1.UseVisualStyleBackColor = false;
            Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button2
            // 
            Button2.Anchor = AnchorStyles.Bottom;
            Button2.BackColor = System.Drawing.Color.Gainsboro;
            Button2.Dome = true;
            Button2.Font = new System.Drawing.Font("Times New Roman", 14.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((byte)(0)));
            Button2.ForeColor = Color.Brown;
            Button2.Name = "Button2";
            Button2.RecessDepth = 3;
            Button2.TabIndex = 8;
            Button2.Text = "Clear";
            Button2.UseVisualStyleBackColor = false;
            Button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cplabel
            // 
            cplabel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            cplabel.AutoSize = true;
            cplabel.Font = new System.Drawing.Font("Times New Roman", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cplabel.Name = "cplabel";
            cplabel.TabIndex = 21;
            cplabel.Text = "Calc precision:";
            // 
            // cptext
            // 
            cptext.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            cptext.Name = "cptext";
            cptext.TabIndex = 5;
            // Both precision defaults must parse as uint to pass validinput.
            cptext.Text = "10000";
            // 
            // pptext
            // 
            pptext.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            pptext.Name = "pptext";
            pptext.TabIndex = 6;
            pptext.Text = "10000";
            // 
            // pplabel
            // 
            pplabel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            pplabel.AutoSize = true;
            pplabel.Font = new System.Drawing.Font("Times New Roman", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            pplabel.Name = "pplabel";
            pplabel.TabIndex = 22;
            pplabel.Text = "Print precision:";
            // 
            // panel4
            // 
            panel4.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Right)));
            panel4.AutoScroll = true;
            panel4.Controls.Add(ztext);
            panel4.Controls.Add(ytext);
            panel4.Controls.Add(xtext);
            panel4.Controls.Add(zlabel);
            panel4.Controls.Add(ylabel);
            panel4.Controls.Add(xlabel);
            panel4.Name = "panel4";
            panel4.TabIndex = 35;
            // 
            // ztext
            // 
            ztext.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            ztext.ContextMenuStrip = this.contextMenuStrip1;
            ztext.DetectUrls = false;
            ztext.Name = "ztext";
            ztext.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            ztext.TabIndex = 43;
            ztext.Text = "1";
            // 
            // ytext
            // 
            ytext.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            ytext.ContextMenuStrip = this.contextMenuStrip1;
            ytext.DetectUrls = false;
            ytext.Name = "ytext";
            ytext.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            ytext.TabIndex = 42;
            ytext.Text = "1";
            // 
            // xtext
            // 
            xtext.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            xtext.ContextMenuStrip = this.contextMenuStrip1;
            xtext.DetectUrls = false;
            xtext.Name = "xtext";
            xtext.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            xtext.TabIndex = 41;
            xtext.Text = "1";
            // 
            // zlabel
            // 
            zlabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            zlabel.AutoSize = true;
            zlabel.Font = new System.Drawing.Font("Times New Roman", 12f, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            zlabel.Name = "zlabel";
            zlabel.TabIndex = 46;
            zlabel.Text = "z =";
            // 
            // ylabel
            // 
            ylabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            ylabel.AutoSize = true;
            ylabel.Font = new System.Drawing.Font("Times New Roman", 12f, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            ylabel.Name = "ylabel";
            ylabel.TabIndex = 45;
            ylabel.Text = "y =";
            // 
            // xlabel
            // 
            xlabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            xlabel.AutoSize = true;
            xlabel.Font = new System.Drawing.Font("Times New Roman", 12f, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xlabel.Name = "xlabel";
            xlabel.TabIndex = 44;
            xlabel.Text = "x =";
            // 
            // answertext
            // 
            answertext.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            answertext.BackColor = SystemColors.Control;
            answertext.ContextMenuStrip = this.contextMenuStrip2;
            answertext.Name = "answertext";
            // Filled only by timer1_Tick, LoadMyFile and digit grouping, so the user cannot type a
            // result.
            answertext.ReadOnly = true;
            answertext.TabIndex = 34;
            answertext.TabStop = false;
            answertext.Text = "";

            SplitContainer splitpar;
            // Tab 0 is empty only on the first call, from TForm1_Load, where the fixed pixel
            // layout applies. Later tabs mirror tab 0 as it is now, including any window resizing
            // and splitter position.
            if (tabControlAdv1.TabPages[0].Controls.Count == 0)
            {
                panel1.Location = new Point(0, 3);
                panel1.Size = new System.Drawing.Size(967, 501);
                splitContainer1.Size = new System.Drawing.Size(967, 501);
                splitContainer1.SplitterDistance = 166;
                calctext.Size = new Size(969, 166);
                panel2.Size = new Size(969, 326);
                panel2.Location = new System.Drawing.Point(0, 3);
                panel3.Location = new System.Drawing.Point(1, 242);
                panel3.Size = new System.Drawing.Size(961, 81);
                timertext.Location = new System.Drawing.Point(11, 42);
                timertext.Size = new System.Drawing.Size(34, 15);
                digitgrp.Location = new System.Drawing.Point(125, 42);
                Button1.Location = new System.Drawing.Point(282, 16);
                Button1.Size = new System.Drawing.Size(145, 48);
                Button2.Location = new System.Drawing.Point(471, 16);
                Button2.Size = new System.Drawing.Size(145, 48);
                cplabel.Location = new System.Drawing.Point(739, 15);
                cplabel.Size = new System.Drawing.Size(108, 19);
                cptext.Location = new System.Drawing.Point(865, 13);
                cptext.Size = new System.Drawing.Size(90, 21);
                pptext.Location = new System.Drawing.Point(865, 43);
                pptext.Size = new System.Drawing.Size(90, 21);
                pplabel.Location = new System.Drawing.Point(739, 45);
                pplabel.Size = new Size(110, 19);
                panel4.Location = new System.Drawing.Point(708, 14);
                panel4.Size = new Size(254, 222);
                ztext.Location = new System.Drawing.Point(43, 141);
                ztext.Size = new Size(205, 50);
                ytext.Location = new System.Drawing.Point(43, 76);
                ytext.Size = new Size(205, 50);
                xtext.Size = new Size(205, 50);
                xtext.Location = new System.Drawing.Point(43, 11);
                zlabel.Location = new System.Drawing.Point(6, 157);
                zlabel.Size = new Size(30, 19);
                ylabel.Location = new System.Drawing.Point(6, 92);
                ylabel.Size = new Size(31, 19);
                xlabel.Location = new System.Drawing.Point(6, 27);
                xlabel.Size = new Size(32, 19);
                answertext.Location = new System.Drawing.Point(7, 14);
                answertext.Size = new Size(695, 222);
            }
            else
            {
                setlocation(ref panel1);
                // SplitterDistance is copied separately because setlocation copies only Size and
                // Location.
                splitpar = (SplitContainer)getobj(this.tabControlAdv1.TabPages[0], "splitContainer1");
                splitContainer1.SplitterDistance = splitpar.SplitterDistance;
            }
            xtext.KeyDown += new KeyEventHandler(this.xtext_KeyDown);
            ytext.KeyDown += new KeyEventHandler(this.xtext_KeyDown);
            ztext.KeyDown += new KeyEventHandler(this.xtext_KeyDown);
            digitgrp.CheckedChanged += new EventHandler(this.digitgrp_CheckedChanged);
            // The screen device context is released right after the one value is read.
            IntPtr hdc = Win32.GetDC(IntPtr.Zero);
            int logpixelsx = Win32.GetDeviceCaps(hdc, LOGPIXELSX);
            Win32.ReleaseDC(IntPtr.Zero, hdc);
            // On screens of 120 or more pixels per logical inch, the x, y, z and precision labels
            // drop from 12 to 10 points. Fonts are replaced rather than edited because a Font
            // cannot be changed in place.
            if (logpixelsx >= 120)
            {
                xlabel.Font = new System.Drawing.Font(xlabel.Font.FontFamily, 10f, xlabel.Font.Style, GraphicsUnit.Point, ((byte)(0)));
                ylabel.Font = new System.Drawing.Font(ylabel.Font.FontFamily, 10f, ylabel.Font.Style, GraphicsUnit.Point, ((byte)(0)));
                zlabel.Font = new System.Drawing.Font(zlabel.Font.FontFamily, 10f, zlabel.Font.Style, GraphicsUnit.Point, ((byte)(0)));
                cplabel.Font = new System.Drawing.Font(cplabel.Font.FontFamily, 10f, cplabel.Font.Style, GraphicsUnit.Point, ((byte)(0)));
                pplabel.Font = new System.Drawing.Font(pplabel.Font.FontFamily, 10f, pplabel.Font.Style, GraphicsUnit.Point, ((byte)(0)));
            }
            ((System.ComponentModel.ISupportInitialize)(this.tabControlAdv1)).EndInit();
            this.tabControlAdv1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            this.ResumeLayout(false);
            return panel1;
        }

        /// <summary>
        /// When only one Calc tab and the "+" tab remain, close buttons are hidden so the last
        /// calculator cannot be closed.
        /// </summary>
        private void tabControlAdv1_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (this.tabControlAdv1.TabCount == 2)
            {
                this.tabControlAdv1.ShowTabCloseButton = false;
            }
        }

        /// <summary>
        /// Also attached to every tab created in tabPageAdv2_Enter. It refuses to close when only
        /// two tabs remain. For a tab that is still calculating, it adds the handle value to
        /// Globals.cancelled once. CalcCallback then drops the late result because the tab is gone.
        /// </summary>
        private void tabPageAdv1_Closing(object sender, TabPageAdvClosingEventArgs args)
        {
            if (this.tabControlAdv1.TabCount == 2)
            {
                args.Cancel = true;
                return;
            }
            TabPageAdv tpa = (TabPageAdv)sender;
            Button Button1 = (Button)getobj(tpa, "Button1");
            if (Button1.Text != "Calculate")
                if(!Globals.cancelled.Contains(tpa.Handle.ToInt32()))
                    Globals.cancelled.Add(tpa.Handle.ToInt32());
        }

        /// <summary>
        /// Any added tab means at least two Calc tabs exist, so close buttons are shown again.
        /// </summary>
        private void tabControlAdv1_ControlAdded(object sender, ControlEventArgs e)
        {
            this.tabControlAdv1.ShowTabCloseButton = true;
        }
        /// <summary>
        /// Returns one more than the largest number found after removing the first five characters,
        /// "Calc ", from each trimmed tab title. Titles that do not parse, such as "+", throw and
        /// are skipped. For tabs "Calc 1", "Calc 3" and "+", the result is 4. The number of a
        /// closed tab is reused only if it was the highest.
        /// </summary>
        private int maxtab()
        {
            int maxtab = 0;
            int tabno;
            foreach (TabPageAdv tp in this.tabControlAdv1.TabPages)
            {
                try
                {
                    tabno = Convert.ToInt32(tp.Text.Trim().Remove(0, 5));
                    if (tabno > maxtab) maxtab = tabno;
                }
                catch { }
            }
            return maxtab + 1;
        }

        /// <summary>
        /// Entering "+" creates a real tab just before it, sized like tab 0 and using the shared
        /// close handler. timer1_Tick then moves the selection off "+", which lands on the new tab.
        /// </summary>
        private void tabPageAdv2_Enter(object sender, EventArgs e)
        {
            TabPageAdv newtab = new TabPageAdv("    Calc " + this.maxtab().ToString() + "    ");
            TabPageAdv modeltab = tabControlAdv1.TabPages[0];
            newtab.Size = modeltab.Size;
            newtab.Location = modeltab.Location;
            newtab.Closing += new TabPageAdvClosingEventHandler(this.tabPageAdv1_Closing);
            newtab.Controls.Add(makepanel());
            this.tabControlAdv1.TabPages.Insert(this.tabControlAdv1.TabCount - 1, newtab);

            RichTextBox rb1 = (RichTextBox)getobj(newtab, "calctext");
            rb1.SelectAll();
        }

        /// <summary>
        /// Sends one Tab key so focus enters the first tab's controls, then unsubscribes so later
        /// activations do nothing.
        /// </summary>
        private void TForm1_Activated(object sender, EventArgs e)
        {
            SendKeys.Send("{TAB}");
            Activated -= new System.EventHandler(this.TForm1_Activated);
        }

        /// <summary>
        /// If a drag leaves the selected tab in the last slot, the last tab is moved one place
        /// left, which puts "+" back at the end.
        /// </summary>
        private void tabControlAdv1_TabsOrderChanged(object sender, EventArgs e)
        {
            if (this.tabControlAdv1.SelectedIndex >= this.tabControlAdv1.TabCount - 1)
                this.tabControlAdv1.TabPages.MoveTabPage(this.tabControlAdv1.TabCount - 1, this.tabControlAdv1.TabCount - 2);
        }

        /// <summary>
        /// The "+" tab can never be closed.
        /// </summary>
        private void tabPageAdv2_Closing(object sender, TabPageAdvClosingEventArgs args)
        {
            args.Cancel = true;
        }
    }
}
