/*
 * cmdCIT_Click lets the user replace the CIT (TDS) address; only an OK result copies the dialog's
 * three fields into the labels that Form 16 certificates print.
 */
using System;
using System.Windows.Forms;

namespace SureTDSEnt22
{
    public partial class Frm_Rep12BA
    {
        /// <summary>
        /// f_Export uses a member's ToString as the certificate file-name prefix, so renaming a
        /// member changes the exported file names.
        /// </summary>
        public enum enumForm1612BA
        {
            Form16 = 1,
            Form12BA = 2
        }

        private void cmdCIT_Click(System.Object sender, System.EventArgs e)
        {
            var frmCIT = new Frm_CIT();
            frmCIT.Owner = this;
            frmCIT.StartPosition = FormStartPosition.CenterParent;
            if (frmCIT.ShowDialog() == DialogResult.OK)
            {
                lblAddress.Text = frmCIT.txtAddress.Text;
                lblCity.Text = frmCIT.txtCity.Text;
                lblPincode.Text = frmCIT.txtPinCode.Text;
            }
            frmCIT.Dispose();
        }
    }
}
