// Stand-in for the DevComponents DotNetBar control suite (no registry serves it): each type
// derives from the nearest Windows Forms type and has only the members that MivoVik calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Validator
{
    public enum eHighlightColor
    {
        None,
        Red
    }

    /// <summary>
    /// Marks a control by tinting its background; None restores the control's own colour.
    /// </summary>
    public class Highlighter : Component
    {
        private readonly Dictionary<Control, Color> marked = new Dictionary<Control, Color>();

        public void SetHighlightColor(Control control, eHighlightColor color)
        {
            if (color == eHighlightColor.None)
            {
                if (this.marked.ContainsKey(control))
                {
                    control.BackColor = this.marked[control];
                    this.marked.Remove(control);
                }
                return;
            }
            if (!this.marked.ContainsKey(control))
            {
                this.marked[control] = control.BackColor;
            }
            control.BackColor = Color.MistyRose;
        }

        public eHighlightColor GetHighlightColor(Control control)
        {
            return this.marked.ContainsKey(control) ? eHighlightColor.Red : eHighlightColor.None;
        }
    }

    public class RequiredFieldValidator : Component
    {
    }
}
