/*
 * Drives the real calculator window through the Calculator helper, with a fresh TForm1 for each
 * test: fields are set by control name, buttons and context-menu items are clicked, and the
 * message loop is pumped until results appear. Message boxes, file dialogs and the about box are
 * answered by Calculator.WithDialog from a timer while the click that opened them is still
 * running. The application's static state in gmpcalc.Globals (chosen wrapper type, end time of the
 * last run, cancelled list) is read by reflection. Tests that use files or PATH work in a fresh
 * temp directory and remove it at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace gmpcalc.Tests
{
    /// <summary>
    /// The jobs of the calculator's window, driven through the real TForm1 under Xvfb.
    /// </summary>
    public class WindowTests
    {
        [Fact]
        public void StartsWithOneCalcTabAndTheWrapperForThisCpu()
        {
            using (Calculator c = new Calculator())
            {
                Assert.Equal("GMP Calc", c.Form.Text);
                // Tab texts are trimmed before comparing; the trailing + tab is the one that adds
                // calc tabs.
                Assert.Equal(new[] { "Calc 1", "+" }, c.Tabs.TabPages.Select(t => t.Text.Trim()));
                // Mpfrtype holds the wrapper type picked when the window started.
                Type wrapper = (Type)Calculator.Global("Mpfrtype");
                Assert.Equal("Mpfr.MpfrImport", wrapper.FullName);
                string name = wrapper.Assembly.GetName().Name;
                // A 32-bit process must get Mpfr32 and an Arm64 process Mpfr64; any other process
                // may get any of the four 64-bit names.
                if (IntPtr.Size == 4) Assert.Equal("Mpfr32", name);
                else if (RuntimeInformation.ProcessArchitecture == Architecture.Arm64) Assert.Equal("Mpfr64", name);
                else Assert.Contains(name, new[] { "Mpfr64", "Mpfrc2", "Mpfri7", "Mpfrk8" });
            }
        }

        [Fact]
        public void PrecisionsAreCheckedAndABlankVariableBecomesOne()
        {
            using (Calculator c = new Calculator())
            {
                foreach (string field in new[] { "cptext", "pptext" })
                {
                    TextBox box = c.Get<TextBox>(field);
                    // A blank, a negative and a fractional value are each rejected.
                    foreach (string bad in new[] { "", "-5", "1.5" })
                    {
                        box.Text = bad;
                        // Calculate shows a message box naming the field, so no run starts.
                        string message = Calculator.Message(() => c.Button1.PerformClick());
                        Assert.Equal(field == "cptext" ? "Invalid Calc precision!" : "Invalid Print precision!", message);
                        // Focus returns to the bad field and the button keeps its Calculate text.
                        Assert.True(box.Focused);
                        Assert.Equal("Calculate", c.Button1.Text);
                    }
                    // A valid value is set back before the next field, so only one field is bad at
                    // a time.
                    box.Text = "30";
                }
                // A single space counts as blank, as an empty field does; both are filled with 1,
                // so x + y gives 2.
                c.Get<RichTextBox>("xtext").Text = " ";
                c.Get<RichTextBox>("ytext").Text = "";
                Assert.Equal("2", c.Calculate("x + y"));
                Assert.Equal("1", c.Get<RichTextBox>("xtext").Text);
                Assert.Equal("1", c.Get<RichTextBox>("ytext").Text);
            }
        }

        [Fact]
        public void ClearEmptiesExpressionAnswerAndTime()
        {
            using (Calculator c = new Calculator())
            {
                c.Get<TextBox>("pptext").Text = "20";
                c.Get<RichTextBox>("xtext").Text = "3";
                c.Calculate("x * 2");
                Assert.EndsWith(" ms", c.Get<Label>("timertext").Text);
                // Button2 empties the expression, answer and time but leaves the variables and
                // both precision fields alone; 10000 is the Calc precision the window starts with,
                // since this test never sets it.
                c.Get<Button>("Button2").PerformClick();
                Assert.Equal("", c.Expression.Text);
                Assert.Equal("", c.Answer);
                Assert.Equal("", c.Get<Label>("timertext").Text);
                Assert.Equal("3", c.Get<RichTextBox>("xtext").Text);
                Assert.Equal(new[] { "10000", "20" }, new[] { "cptext", "pptext" }.Select(n => c.Get<TextBox>(n).Text));
            }
        }

        [Fact]
        public void DigitGroupingRegroupsTheAnswerInPlace()
        {
            using (Calculator c = new Calculator())
            {
                CheckBox grouping = c.Get<CheckBox>("digitgrp");
                // Grouping is switched off first so that the answer starts ungrouped.
                grouping.Checked = false;
                Assert.Equal("1234567.5", c.Calculate("1234567.5"));
                // Toggling the box regroups the answer text already shown, with no new
                // calculation.
                grouping.Checked = true;
                Assert.Equal("1,234,567.5", c.Answer);
                grouping.Checked = false;
                Assert.Equal("1234567.5", c.Answer);
            }
        }

        [Fact]
        public void PlusAddsTheNextCalcTabWithTheFirstTabsLayout()
        {
            using (Calculator c = new Calculator())
            {
                SplitContainer first = c.Get<SplitContainer>("splitContainer1");
                first.SplitterDistance = 100;
                // Selecting + inserts a new calc tab before it and selects the new tab, so two
                // calls give Calc 2 and Calc 3, with Calc 3 at index 2.
                c.AddTab();
                TabPageAdv third = c.AddTab();
                Assert.Equal(new[] { "Calc 1", "Calc 2", "Calc 3", "+" }, c.Tabs.TabPages.Select(t => t.Text.Trim()));
                Assert.Equal(2, c.Tabs.SelectedIndex);
                // A new tab copies the splitter position and panel size from the first tab.
                Assert.Equal(100, c.Get<SplitContainer>("splitContainer1", third).SplitterDistance);
                Assert.Equal(first.Parent.Size, c.Get<Panel>("panel1", third).Size);
                RichTextBox expression = c.Get<RichTextBox>("calctext", third);
                // The new tab's expression text starts fully selected.
                Assert.Equal(expression.Text.Length, expression.SelectionLength);
                // The number is one more than the highest, not than the count.
                c.Tabs.SelectedIndex = 1;
                // The mark is shown only on the active tab, which is why tab 1 is selected first.
                c.Mouse(c.CloseMark(1), c.CloseMark(1));
                c.AddTab();
                Assert.Equal(new[] { "Calc 1", "Calc 3", "Calc 4", "+" }, c.Tabs.TabPages.Select(t => t.Text.Trim()));
            }
        }

        [Fact]
        public void CloseMarksCloseTabsButNotTheLastCalcTabOrPlus()
        {
            using (Calculator c = new Calculator())
            {
                Assert.False(c.Tabs.ShowTabCloseButton);
                // With one calc tab there are no marks, so a click where the mark would be closes
                // nothing.
                c.Mouse(c.CloseMark(0), c.CloseMark(0));
                Assert.Equal(2, c.Tabs.TabCount);

                c.AddTab();
                // A second calc tab turns the marks on.
                Assert.True(c.Tabs.ShowTabCloseButton);
                // "+" refuses to close even where it shows a mark.
                c.Tabs.ShowCloseButtonForActiveTabOnly = false;
                c.Mouse(c.CloseMark(2), c.CloseMark(2));
                // + is still there: three tabs remain.
                Assert.Equal(3, c.Tabs.TabCount);
                c.Tabs.ShowCloseButtonForActiveTabOnly = true;

                // Closing a tab during its run cancels the run.
                TabPageAdv running = c.Tabs.SelectedTab;
                // The handle is read while the tab still exists so it can be looked for in the
                // cancelled list after the run ends.
                int handle = running.Handle.ToInt32();
                // A large precision and a long expression keep the run going, and the pump lets it
                // start before the tab is closed.
                c.Get<TextBox>("cptext").Text = "100000";
                c.Expression.Text = CalcTests.LongRun;
                c.Button1.PerformClick();
                Calculator.Pump(300);
                DateTime closed = DateTime.Now;
                c.Mouse(c.CloseMark(1), c.CloseMark(1));
                Assert.False(c.Tabs.TabPages.Contains(running));
                // Waits until the end time of a run is later than the close, which shows the run
                // stopped.
                Calculator.Until(() => (DateTime)Calculator.Global("endtime") > closed, 10000);
                Assert.DoesNotContain(handle, Calculator.Cancelled);

                // One calc tab left: the marks go, and the last calc tab stays.
                Assert.False(c.Tabs.ShowTabCloseButton);
                Assert.Equal(new[] { "Calc 1", "+" }, c.Tabs.TabPages.Select(t => t.Text.Trim()));
            }
        }

        [Fact]
        public void DraggingATabReordersTheTabsAndPlusStaysLast()
        {
            using (Calculator c = new Calculator())
            {
                c.AddTab();
                c.AddTab();
                // Dropping tab 0 on tab 1's header moves Calc 1 to after Calc 2.
                c.Mouse(c.Header(0), c.Header(1));
                Assert.Equal(new[] { "Calc 2", "Calc 1", "Calc 3", "+" }, c.Tabs.TabPages.Select(t => t.Text.Trim()));
                // Dropping Calc 2 on the + header puts it last among the calc tabs, and + stays
                // after it.
                c.Mouse(c.Header(0), c.Header(3));
                Calculator.Pump(300);
                Assert.Equal(new[] { "Calc 1", "Calc 3", "Calc 2", "+" }, c.Tabs.TabPages.Select(t => t.Text.Trim()));
            }
        }

        [Fact]
        public void SaveWritesFiveLinesAndOpenRestoresThem()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string saved = Path.Combine(dir, "saved.txt"), other = Path.Combine(dir, "other.txt"), empty = Path.Combine(dir, "empty.txt");
            // A file without name=value lines and an empty file, for the two other paths through
            // Open.
            File.WriteAllText(other, "1 +\n2");
            File.WriteAllText(empty, "");
            using (Calculator c = new Calculator())
            {
                c.Get<TextBox>("pptext").Text = "20";
                c.Get<RichTextBox>("xtext").Text = "2";
                c.Get<RichTextBox>("ytext").Text = "3";
                c.Get<RichTextBox>("ztext").Text = "4 +\n5";
                c.Calculate("x * y +\nz");
                Menu(c, "toolStripMenuItem6", saved);
                Assert.Equal("calctext=x * y +\u00ffz\nanswertext=15\nx=2\ny=3\nz=4 +\u00ff5", File.ReadAllText(saved));

                c.Get<Button>("Button2").PerformClick();
                // The fields are emptied so that the values seen after Open can only have come
                // from the file.
                foreach (string name in new[] { "xtext", "ytext", "ztext" }) c.Get<RichTextBox>(name).Text = "";
                Menu(c, "toolStripMenuItem4", saved);
                Assert.Equal(new[] { "x * y +\nz", "15", "2", "3", "4 +\n5" },
                    new[] { "calctext", "answertext", "xtext", "ytext", "ztext" }.Select(n => c.Get<RichTextBox>(n).Text));

                // A file with no name=value lines goes into the expression as it is.
                Menu(c, "toolStripMenuItem4", other);
                Assert.Equal("1 +\n2", c.Expression.Text);
                // Two dialog watchers nest: the inner one in Menu answers the file dialog, and the
                // outer one reads and closes the message box that follows.
                Assert.Equal("Empty file!", Calculator.Message(() => Menu(c, "toolStripMenuItem4", empty)));
            }
            // Removed only after the window is disposed.
            Directory.Delete(dir, true);
        }

        /// <summary>Clicks an item of the expression's menu and answers its file dialog with path.</summary>
        static void Menu(Calculator c, string item, string path)
        {
            ContextMenuStrip menu = Calculator.RightClick(c.Expression);
            Calculator.WithDialog(() => menu.Items[item].PerformClick(), dialog =>
            {
                // The file name is typed into the dialog's editable combo box.
                ComboBox name = dialog.Controls.OfType<ComboBox>().First(b => b.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = path;
                // The accept button is labelled Open or Save, depending on the kind of dialog.
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
            // Closing the menu and pumping lets the next right click start from a closed menu.
            menu.Close();
            Calculator.Pump(100);
        }

        [Fact]
        public void CutCopyAndPasteOnTheFieldsAndCopyOnTheAnswer()
        {
            using (Calculator c = new Calculator())
            {
                ContextMenuStrip menu;
                RichTextBox x = c.Get<RichTextBox>("xtext");
                c.Expression.Text = "12 + 34";
                c.Expression.Select(0, 0);
                menu = Calculator.RightClick(c.Expression);
                // With only a caret, cut and copy are off while paste stays on; the steps below
                // show items 1, 2 and 3 cutting, copying and pasting.
                Assert.False(menu.Items["toolStripMenuItem1"].Enabled);
                Assert.False(menu.Items["toolStripMenuItem2"].Enabled);
                Assert.True(menu.Items["toolStripMenuItem3"].Enabled);
                menu.Close();

                // Selects 34, the two characters from index 5.
                c.Expression.Select(5, 2);
                menu = Calculator.RightClick(c.Expression);
                Assert.True(menu.Items["toolStripMenuItem1"].Enabled);
                menu.Items["toolStripMenuItem1"].PerformClick();
                Assert.Equal("12 + ", c.Expression.Text);
                x.SelectAll();
                menu = Calculator.RightClick(x);
                menu.Items["toolStripMenuItem3"].PerformClick();
                Assert.Equal("34", x.Text.TrimEnd());
                // Copying 12 leaves the expression unchanged, and pasting at index 2 of 34 then
                // gives 3412.
                c.Expression.Select(0, 2);
                menu = Calculator.RightClick(c.Expression);
                menu.Items["toolStripMenuItem2"].PerformClick();
                Assert.Equal("12 + ", c.Expression.Text);
                x.Select(2, 0);
                menu = Calculator.RightClick(x);
                menu.Items["toolStripMenuItem3"].PerformClick();
                Assert.Equal("3412", x.Text.TrimEnd());

                c.Get<TextBox>("pptext").Text = "20";
                c.Calculate("1/8");
                RichTextBox answer = c.Get<RichTextBox>("answertext");
                ContextMenuStrip answerMenu = Calculator.RightClick(answer);
                // Copy on the answer is off while nothing in it is selected.
                Assert.False(answerMenu.Items["toolStripMenuItem5"].Enabled);
                answerMenu.Close();
                // 1/8 is shown as 0.125, so characters 2 to 4 are 125; answerMenu is the same menu
                // object the new right click opens.
                answer.Select(2, 3);
                Calculator.RightClick(answer);
                answerMenu.Items["toolStripMenuItem5"].PerformClick();
                Assert.Equal("125", Clipboard.GetText());
            }
        }

        [Fact]
        public void HelpOpensTheReadmeAndAboutShowsTheAboutBox()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string opener = Path.Combine(dir, "xdg-open"), log = Path.Combine(dir, "opened");
            // A script called xdg-open, first on PATH, writes its working directory joined with
            // its argument to the log, which shows what Help asked to open.
            File.WriteAllText(opener, "#!/bin/sh\necho \"$PWD/$1\" > '" + log + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + opener).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                using (Calculator c = new Calculator())
                {
                    ContextMenuStrip menu = Calculator.RightClick(c.Expression);
                    menu.Items["toolStripMenuItem8"].PerformClick();
                    Calculator.Until(() => File.Exists(log) && File.ReadAllText(log).Length > 0, 10000);
                    string opened = File.ReadAllText(log).Trim();
                    // Calculator sets the working directory to the base directory, so readme.txt
                    // resolves there.
                    Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "readme.txt"), opened);
                    // Proves the path points at the real readme.
                    Assert.Contains("Print precision", File.ReadAllText(opened));

                    Form about = null;
                    menu = Calculator.RightClick(c.Expression);
                    Calculator.WithDialog(() => menu.Items["toolStripMenuItem7"].PerformClick(), dialog =>
                    {
                        about = dialog;
                        Assert.Equal(new[] { "GMP Calc", "Version 1.0.0.0", "Copyright © GMP Calc" },
                            new[] { "labelProductName", "labelVersion", "labelCopyright" }.Select(n => dialog.Controls[n].Text));
                        ((Button)dialog.Controls["okButton"]).PerformClick();
                    });
                    // OK closed the about box.
                    Assert.False(about.Visible);
                }
            }
            finally
            {
                // PATH is restored and the directory removed even when an assert fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }
    }
}
