// Stand-in for MediaPortal's MPConfigForm, the base of the host's configuration dialogs: a plain Form.
using System.Windows.Forms;

namespace MediaPortal.UserInterface.Controls
{
    public class MPConfigForm : Form
    {
    }
}
