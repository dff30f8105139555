// Stand-in for GaryPerkin.UserControls.Buttons.RoundButton, an outside control that no registry
// serves: a plain Button with the two properties that TForm1.makepanel sets.
using System.Windows.Forms;

namespace GaryPerkin.UserControls.Buttons
{
    public class RoundButton : Button
    {
        public bool Dome { get; set; }

        public int RecessDepth { get; set; }
    }
}
