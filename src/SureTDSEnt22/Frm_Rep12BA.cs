using System;
using System.Windows.Forms;

namespace SureTDSEnt22
{
    public partial class Frm_Rep12BA
    {
        public enum enumForm1612BA
        {
            Form16 = 1,
            Form12BA = 2
        }

        private void cmdCIT_Click(System.Object sender, System.EventArgs e)
        {
            var frmInputCompTAN = new Frm_CTT();
            frmInputCompTAN.Owner = this;
            frmInputCompTAN.StartPosition = FormStartPosition.CenterParent;
            if (frmInputCompTAN.ShowDialog() == DialogResult.OK)
            {
                lblAddress.Text = frmInputCompTAN.txtAddress.Text;
                lblCity.Text = frmInputCompTAN.txtCity.Text;
                lblPincode.Text = frmInputCompTAN.txtPinCode.Text;
            }
            frmInputCompTAN.Dispose();
        }
    }
}
