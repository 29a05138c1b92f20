using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SureTDSEnt22
{
    // Form 16 and Form 12BA: one text certificate per employee (24Q deductee), into setting ExportPath.
    public partial class Frm_Rep12BA
    {
        private System.Windows.Forms.MaskedTextBox _mskDateofIssue;
        private System.Windows.Forms.PictureBox _pic12BA;
        internal TextBox txtName;
        internal Label lblAddress, lblCity, lblPincode;
        private Button cmdCIT, cmdExport;
        private enumForm1612BA enumForm;

        public Frm_Rep12BA(enumForm1612BA enumForm)
        {
            this.enumForm = enumForm;
            this.InitializeComponent();
            DataRow drCompany = Mod_CompanyData.f_Company();
            this.lblAddress.Text = drCompany["CITAddress"] as string;
            this.lblCity.Text = drCompany["CITCity"] as string;
            this.lblPincode.Text = drCompany["CITPinCode"] as string;
        }

        private void InitializeComponent()
        {
            this.txtName = new TextBox();
            this.mskDateofIssue = new MaskedTextBox("00/00/0000");
            this.pic12BA = new PictureBox();
            this.lblAddress = new Label();
            this.lblCity = new Label();
            this.lblPincode = new Label();
            this.cmdCIT = new Button { Text = "&CIT (TDS)..." };
            this.cmdExport = new Button { Text = "&Export" };
            Frm_Report.p_AddField(this, "Responsible person:", this.txtName, 12);
            Frm_Report.p_AddField(this, "Date of issue:", this.mskDateofIssue, 40);
            Frm_Report.p_AddField(this, "CIT (TDS) address:", this.lblAddress, 68);
            Frm_Report.p_AddField(this, "City:", this.lblCity, 96);
            Frm_Report.p_AddField(this, "PIN code:", this.lblPincode, 124);
            Frm_Report.p_AddField(this, "", this.cmdCIT, 152);
            Frm_Report.p_AddField(this, "", this.cmdExport, 180);
            this.pic12BA.SetBounds(420, 12, 64, 64);
            this.txtName.KeyPress += new KeyPressEventHandler(this.txtName_KeyPress);
            this.txtName.GotFocus += new EventHandler(this.txtName_GotFocus);
            this.cmdCIT.Click += new EventHandler(this.cmdCIT_Click);
            this.cmdExport.Click += new EventHandler(this.cmdExport_Click);
            this.Controls.Add(this.pic12BA);
            this.ClientSize = new System.Drawing.Size(500, 220);
            this.Name = "Frm_Rep12BA";
            this.Text = this.enumForm == enumForm1612BA.Form16 ? "Form 16" : "Form 12BA";
        }

        // Enter moves to the next control.
        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
                e.Handled = true;
            }
        }

        private void txtName_GotFocus(object sender, EventArgs e)
        {
            ((TextBoxBase)sender).SelectAll();
        }

        // Only digits and control keys go into the date.
        private void mskDateofIssue_KeyPressEvent(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void mskDateofIssue_Validating(object sender, CancelEventArgs e)
        {
            if (this.mskDateofIssue.MaskedTextProvider.AssignedEditPositionCount > 0 && !this.f_IsValidDateOfIssue())
            {
                MessageBox.Show("The date of issue is not a real date (dd/MM/yyyy).", Mod_GBVariables.gb_strErrorMsgTitle);
                e.Cancel = true;
            }
        }

        public bool f_IsValidDateOfIssue()
        {
            DateTime dtIssue;
            return DateTime.TryParseExact(this.mskDateofIssue.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtIssue);
        }

        private void cmdExport_Click(object sender, EventArgs e)
        {
            Mod_Certificate.p_Export(this, this.f_Export);
        }

        public int f_Export()
        {
            DataRow[] arrEmployees = Mod_Reports.f_Rows("Deductee", "24Q");
            foreach (DataRow drEmp in arrEmployees)
            {
                StringBuilder sb = Mod_Certificate.f_Header(this.enumForm == enumForm1612BA.Form16 ? "FORM No. 16" : "FORM No. 12BA", drEmp);
                if (this.enumForm == enumForm1612BA.Form16)
                {
                    sb.AppendLine().AppendLine("Gross salary: " + Mod_Reports.f_Salary(drEmp, "S", "A", "P"));
                    Mod_Certificate.p_AppendDeductions(sb, Mod_Reports.f_DeductionsOf(drEmp));
                    sb.AppendLine().AppendLine("CIT (TDS): " + this.lblAddress.Text + ", " + this.lblCity.Text + " " + this.lblPincode.Text);
                    sb.AppendLine("Signature: " + this.txtName.Text).AppendLine("Date of issue: " + this.mskDateofIssue.Text);
                }
                else
                {
                    sb.AppendLine().AppendLine("Perquisites:");
                    foreach (DataRow dr in Mod_Reports.f_SalaryRows(drEmp, "P"))
                        sb.AppendLine(Mod_CompanyData.gb_dsData.Tables["Head"].Select("HeadType = 'P' AND HeadCode = '" + dr["HeadCode"] + "'").Select(drHead => drHead["HeadName"]).FirstOrDefault() + ": " + Mod_Reports.f_Text(dr["Amount"]));
                    sb.AppendLine("Total: " + Mod_Reports.f_Salary(drEmp, "P"));
                }
                Mod_Certificate.p_Write(this.enumForm.ToString(), drEmp, sb);
            }
            return arrEmployees.Length;
        }
    }
}
