using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SureTDSEnt22
{
    // Forms 16A (year or one quarter), 27D and 16AA: one text certificate per deductee with deductions in the period.
    public partial class Frm_Rep16A
    {
        public enum enumForm16A
        {
            Form16A = 1,
            Form16A_Qtr = 2,
            Form27D = 3,
            Form16AA = 4
        }

        private string strIndIssueDates;
        private int intCounter;
        private enumForm16A enumForm;
        internal MaskedTextBox mskDateofIssue;
        internal ComboBox cboQuarter;
        private Button cmdExport;

        public Frm_Rep16A(enumForm16A enumForm)
        {
            this.enumForm = enumForm;
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.mskDateofIssue = new MaskedTextBox("00/00/0000");
            this.cboQuarter = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            this.cmdExport = new Button { Text = "&Export" };
            this.cboQuarter.Items.AddRange(new object[] { "Q1", "Q2", "Q3", "Q4" });
            this.cboQuarter.SelectedIndex = 0;
            Frm_Report.p_AddField(this, "Date of issue:", this.mskDateofIssue, 12);
            if (this.enumForm == enumForm16A.Form16A_Qtr)
                Frm_Report.p_AddField(this, "Quarter:", this.cboQuarter, 40);
            Frm_Report.p_AddField(this, "", this.cmdExport, 68);
            this.cmdExport.Click += new EventHandler(this.cmdExport_Click);
            this.ClientSize = new System.Drawing.Size(430, 110);
            this.Name = "Frm_Rep16A";
            this.Text = this.f_Title();
        }

        private string f_Title()
        {
            return "FORM No. " + (this.enumForm == enumForm16A.Form27D ? "27D" : this.enumForm == enumForm16A.Form16AA ? "16AA" : "16A");
        }

        private void cmdExport_Click(object sender, EventArgs e)
        {
            Mod_Certificate.p_Export(this, this.f_Export);
        }

        public int f_Export()
        {
            this.f_ResetExportVariables();
            this.strIndIssueDates = this.mskDateofIssue.Text;
            string[] arrFormTypes = this.enumForm == enumForm16A.Form27D ? new[] { "27EQ" } : this.enumForm == enumForm16A.Form16AA ? new[] { "24Q" } : new[] { "26Q", "27Q" };
            string strQuarter = this.enumForm == enumForm16A.Form16A_Qtr ? (string)this.cboQuarter.SelectedItem : null;
            foreach (DataRow drDeductee in arrFormTypes.SelectMany(strFormType => Mod_Reports.f_Rows("Deductee", strFormType)))
            {
                DataRow[] arrDeductions = Mod_Reports.f_DeductionsOf(drDeductee).Where(dr => strQuarter == null || strQuarter.Equals(dr["Quarter"])).ToArray();
                if (arrDeductions.Length == 0)
                    continue;
                StringBuilder sb = Mod_Certificate.f_Header(this.f_Title(), drDeductee);
                Mod_Certificate.p_AppendDeductions(sb, arrDeductions);
                sb.AppendLine().AppendLine("Date of issue: " + this.strIndIssueDates);
                Mod_Certificate.p_Write(this.enumForm.ToString(), drDeductee, sb);
                this.intCounter++;
            }
            return this.intCounter;
        }
    }
}
