/*
 * A small dialog that takes a name for a new endpoint and adds it to the owning LanroTec window's
 * configuration. Closing it only hides it, so the owner can show the same instance again.
 */
using System;
using System.Windows.Forms;
using LanroTecDLL.XML;

namespace EDIClient
{
    public partial class LanroTec_AddEndpoint : Form
    {
        public LanroTec OwnerForm { get; private set; }

        public LanroTec_AddEndpoint(LanroTec owner)
        {
            InitializeComponent();
            this.OwnerForm = owner;
        }

        /*
         * knoppen
         */
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name is ignored and the dialog stays visible.
            if (this.tbEndpointName.Text.Trim() == "")
            {
                return;
            }
            XMLEndpoint endpoint = new XMLEndpoint();
            endpoint.SetName(this.tbEndpointName.Text.Trim());
            this.OwnerForm.CBTCONFIG.AddEndpoint(endpoint);
            // AddEndpoint appends, so Count - 1 is the new endpoint's index, and the owner's combo
            // box selects it.
            this.OwnerForm.fillComboBoxEndpoint(this.OwnerForm.CBTCONFIG.Endpoint.Count - 1);
            this.Visible = false;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            //
            // Het venster wordt alleen verborgen, zodat het opnieuw getoond kan worden
            //
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Visible = false;
            }
        }
    }
}
