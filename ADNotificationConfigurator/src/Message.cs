using System;
using System.Windows.Forms;

namespace ADNotificationConfigurator
{
    /// <summary>
    /// The trial dialog: Program.TrialCheck sets lblMessage and starts the application only when
    /// ShowDialog returns OK.
    /// </summary>
    public partial class Message : Form
    {
        public Message()
        {
            InitializeComponent();
        }
    }
}
