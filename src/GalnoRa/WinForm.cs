using System.Windows.Forms;

namespace GalnoRa
{
    /// <summary>
    /// The base form of the screens.
    /// </summary>
    public class WinForm : Form
    {
    }
}
