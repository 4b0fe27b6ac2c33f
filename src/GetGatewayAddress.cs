/*
 * A dialog that asks for a gateway address. On Load it reshapes its panel, text box and buttons
 * through Utils, and OK copies the typed text into Gateway, then closes.
 */
using System;
using System.Windows.Forms;

namespace NetworkDiagnosticsTool
{
    public partial class GetGatewayAddress : Form
    {
        /// <summary>
        /// The typed gateway after OK; empty after Cancel or closing.
        /// </summary>
        public string Gateway { get; private set; } = "";

        public GetGatewayAddress()
        {
            InitializeComponent();
        }

        private void GetGatewayAddress_Load(object sender, EventArgs e)
        {
            Utils.Utils.ChangePanelShape(ref panel1);
            Utils.Utils.ChangeTextBoxShape(ref textBoxGateway);
            Utils.Utils.ChangeButtonShape(ref buttonOK);
            Utils.Utils.ChangeButtonShape(ref buttonCancel);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Cancel and the close box never run this handler, so Gateway keeps its empty starting
            // value then.
            Gateway = textBoxGateway.Text;
            Close();
        }
    }
}
