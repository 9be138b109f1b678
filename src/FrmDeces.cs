using System.Windows.Forms;

namespace RalteNia
{
    /// <summary>
    /// Death of a member. The constructor, which calls InitializeComponent, and Dispose are in
    /// FrmDeces.Designer.cs; its buttons have no handlers yet.
    /// </summary>
    public partial class FrmDeces : Form
    {
    }
}
