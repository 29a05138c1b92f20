/*
 * The grid is bound to the given DataView. A null save action makes the grid read-only, blocks
 * adding and deleting rows and hides Save. Otherwise Save commits the edits, then calls the
 * action. Dates display through Mod_Reports.f_Text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CTPLDotNetLib;

namespace SureTDSEnt22
{
    // An MDI child that shows rows in a grid: read-only for a report; editable, with Save, when given what saves them.
    public class Frm_Report : Form
    {
        internal DataGridView grdReport;
        internal DataView dvData;
        private Button cmdSave;
        private Action actSave;

        public Frm_Report(string strTitle, DataView dvData, Action actSave)
        {
            // Both fields are set before InitializeComponent because it reads actSave to configure
            // the grid and Save, and binds dvData.
            this.dvData = dvData;
            this.actSave = actSave;
            this.InitializeComponent();
            this.Text = strTitle;
        }

        private void InitializeComponent()
        {
            this.grdReport = new DataGridView();
            this.cmdSave = new Button();
            this.grdReport.Dock = DockStyle.Fill;
            this.grdReport.ReadOnly = this.actSave == null;
            this.grdReport.AllowUserToAddRows = this.actSave != null;
            this.grdReport.AllowUserToDeleteRows = this.actSave != null;
            this.grdReport.DataSource = this.dvData;
            this.cmdSave.Text = "&Save";
            this.cmdSave.Dock = DockStyle.Bottom;
            this.cmdSave.Visible = this.actSave != null;
            this.grdReport.CellFormatting += new DataGridViewCellFormattingEventHandler(this.grdReport_CellFormatting);
            this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
            this.Controls.Add(this.grdReport);
            this.Controls.Add(this.cmdSave);
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Name = "Frm_Report";
        }

        // A caption and its control, one row of a form's fields.
        internal static void p_AddField(Control ctlParent, string strCaption, Control ctlField, int intTop)
        {
            // The caption sits 3 pixels below the field's top, e.g. intTop 40 puts the label at y
            // 43 and the field at 40 to 62.
            ctlParent.Controls.Add(new Label { Text = strCaption, Location = new System.Drawing.Point(12, intTop + 3), AutoSize = true });
            ctlField.SetBounds(150, intTop, 260, 22);
            ctlParent.Controls.Add(ctlField);
        }

        // Dates as dd/MM/yyyy.
        private void grdReport_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value is DateTime)
            {
                e.Value = Mod_Reports.f_Text(e.Value);
                e.FormattingApplied = true;
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.p_Save();
                MessageBox.Show("Saved.", Mod_GBVariables.gb_strErrorMsgTitle);
            }
            catch (Exception ex)
            {
                new CTPLException(ex.Message, Mod_GBVariables.gb_strErrorMsgTitle, CTPLException.enumErrorLevel.Fatal, this.Name, "cmdSave_Click", Mod_GBVariables.gb_strErrorLogPath);
            }
        }

        public void p_Save()
        {
            // EndEdit and then EndCurrentEdit push the pending cell and row edits into the
            // DataView. Without them, the last typed value would be missing when actSave runs.
            this.grdReport.EndEdit();
            this.BindingContext[this.dvData].EndCurrentEdit();
            this.actSave();
        }
    }
}
