using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace gmpcalc
{
    /// <summary>
    /// The About dialog: the program's name, version and copyright, read from the assembly's
    /// attributes, and an OK button that closes it.
    /// </summary>
    public class AboutBox1 : Form
    {
        public AboutBox1()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            string copyright = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
            Text = "About " + product;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // The OK button keeps the default Button width of 75, so its left edge at 213 puts its
            // right edge at 288. That leaves the same 12-pixel margin that the labels keep on the
            // left.
            ClientSize = new Size(300, 130);
            Label labelProductName = new Label { Name = "labelProductName", Text = product, Location = new Point(12, 12), AutoSize = true };
            Label labelVersion = new Label { Name = "labelVersion", Text = "Version " + assembly.GetName().Version, Location = new Point(12, 36), AutoSize = true };
            Label labelCopyright = new Label { Name = "labelCopyright", Text = copyright, Location = new Point(12, 60), AutoSize = true };
            Button okButton = new Button { Name = "okButton", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(213, 95) };
            Controls.AddRange(new Control[] { labelProductName, labelVersion, labelCopyright, okButton });
            // Enter and Escape both press okButton. Its DialogResult of OK closes the dialog when
            // it is shown with ShowDialog.
            AcceptButton = CancelButton = okButton;
        }
    }
}
