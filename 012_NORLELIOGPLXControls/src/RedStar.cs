using System.Drawing;
using System.Windows.Forms;

namespace NORLELIO.GPLX.Controls
{
    /// <summary>
    /// Red "*" placed beside a required field.
    /// </summary>
    public class RedStar : Label
    {
        public RedStar()
        {
            Text = "*";
            AutoSize = true;
            ForeColor = Color.Red;
        }
    }
}
