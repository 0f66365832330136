/*
 * Shows a fixed-size contact dialog whose single OK button both accepts and cancels it.
 */
using System.Windows.Forms;

namespace DSOFileLord
{
    /// <summary>
    /// 联系我们
    /// </summary>
    public partial class FrmContact : Form
    {
        public FrmContact()
        {
            this.InitializeComponent();
        }
    }
}
