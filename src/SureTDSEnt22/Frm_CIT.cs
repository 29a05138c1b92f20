/*
 * Lets the user view and change the company's CIT address, city and PIN code. The constructor
 * copies three columns of the row from Mod_CompanyData.f_Company into text boxes. OK writes the
 * text back into that row and persists it with Mod_CompanyData.p_Save, and Cancel closes without
 * writing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CTPLDotNetLib;

namespace SureTDSEnt22
{
    // The CIT (TDS) address: shows the one stored in the company data; OK saves what was typed.
    public class Frm_CIT : Form
    {
        internal TextBox txtAddress, txtCity, txtPinCode;
        private Button cmdOK, cmdCancel;

        public Frm_CIT()
        {
            this.InitializeComponent();
            DataRow drCompany = Mod_CompanyData.f_Company();
            // The as cast gives null for DBNull, and a TextBox shows null as empty text.
            this.txtAddress.Text = drCompany["CITAddress"] as string;
            this.txtCity.Text = drCompany["CITCity"] as string;
            this.txtPinCode.Text = drCompany["CITPinCode"] as string;
        }

        private void InitializeComponent()
        {
            this.txtAddress = new TextBox();
            this.txtCity = new TextBox();
            this.txtPinCode = new TextBox();
            this.cmdOK = new Button { Text = "OK", Location = new System.Drawing.Point(230, 100) };
            this.cmdCancel = new Button { Text = "Cancel", Location = new System.Drawing.Point(320, 100), DialogResult = DialogResult.Cancel };
            Frm_Report.p_AddField(this, "Address:", this.txtAddress, 12);
            Frm_Report.p_AddField(this, "City:", this.txtCity, 40);
            Frm_Report.p_AddField(this, "PIN code:", this.txtPinCode, 68);
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(424, 136);
            this.Name = "Frm_CIT";
            this.Text = "CIT (TDS) address";
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                this.p_Save();
                // This is set only after p_Save returns, so a failed save keeps the dialog open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                new CTPLException(ex.Message, Mod_GBVariables.gb_strErrorMsgTitle, CTPLException.enumErrorLevel.Fatal, this.Name, "cmdOK_Click", Mod_GBVariables.gb_strErrorLogPath);
            }
        }

        public void p_Save()
        {
            DataRow drCompany = Mod_CompanyData.f_Company();
            drCompany["CITAddress"] = this.txtAddress.Text;
            drCompany["CITCity"] = this.txtCity.Text;
            drCompany["CITPinCode"] = this.txtPinCode.Text;
            Mod_CompanyData.p_Save();
        }
    }
}
