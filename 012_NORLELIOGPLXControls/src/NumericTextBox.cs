using System.Windows.Forms;

namespace NORLELIO.GPLX.Controls
{
    /// <summary>
    /// Text box that takes digits only (control keys such as Backspace still pass).
    /// </summary>
    public class NumericTextBox : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
