using System.Windows.Forms;



namespace GalnoRa
{
    public partial class ProjectViewBox : UserControl
    {
    }
}
