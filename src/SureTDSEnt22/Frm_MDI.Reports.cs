/*
 * Menu handlers give p_ShowReport a window title and a deferred query. The query runs only inside
 * p_ShowReport's try, and its DataTable's default view opens in a Frm_Report MDI child with no
 * save action, so the grid is read-only. The export items go through p_ExportXL instead, which
 * asks for a file, writes one form type's rows as CSV and shows the row count. On both paths an
 * exception is handed to a new CTPLException, with the method name, and is not rethrown out of the
 * click handler. Within each family of handlers only the title and the form type string 24Q, 26Q,
 * 27Q or 27EQ differ.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CTPLDotNetLib;

namespace SureTDSEnt22
{
    // The Reports menu: each report is computed from the company's data and shown in an MDI child.
    public partial class Frm_MDI
    {
        /// <summary>
        /// MdiParent is set before Show so the child opens inside this MDI frame instead of as a
        /// separate top-level window.
        /// </summary>
        private void p_ShowChild(Form frmChild)
        {
            frmChild.MdiParent = this;
            frmChild.Show();
        }

        /// <summary>
        /// Taking a Func rather than a DataTable lets the query run inside the try, so if it
        /// throws, no child opens. Callers pass either a lambda that fixes the form type or a
        /// parameterless method group.
        /// </summary>
        public void p_ShowReport(string strTitle, Func<DataTable> fnReport)
        {
            try
            {
                // Frm_Report reads the null save action to make the grid read-only, hide Save and
                // disallow adding or deleting rows.
                this.p_ShowChild(new Frm_Report(strTitle, fnReport().DefaultView, null));
            }
            catch (Exception ex)
            {
                // The CTPLException is only constructed, not thrown, so control returns normally
                // to the menu click.
                new CTPLException(ex.Message, Mod_GBVariables.gb_strErrorMsgTitle, CTPLException.enumErrorLevel.Fatal, this.Name, "p_ShowReport", Mod_GBVariables.gb_strErrorLogPath);
            }
        }

        private void p_ExportXL(string strFormType)
        {
            // The default file name carries the form type, e.g. 27EQ gives Deductions_27EQ.csv.
            // The using block disposes the dialog on every path, including the early return.
            using (SaveFileDialog dlgSave = new SaveFileDialog { Filter = "CSV for Excel (*.csv)|*.csv", FileName = "Deductions_" + strFormType + ".csv" })
            {
                // Cancelling returns before any rows are read, so nothing is written.
                if (dlgSave.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    // f_ExportRows runs only after a file is chosen. f_WriteCSV returns the count
                    // shown next, e.g. 12 gives "12 rows written to" followed by the chosen path.
                    // A failure in either step lands in the catch below.
                    int intRows = Mod_Reports.f_WriteCSV(Mod_Reports.f_ExportRows(strFormType), dlgSave.FileName);
                    MessageBox.Show(intRows + " rows written to " + dlgSave.FileName, Mod_GBVariables.gb_strErrorMsgTitle);
                }
                catch (Exception ex)
                {
                    new CTPLException(ex.Message, Mod_GBVariables.gb_strErrorMsgTitle, CTPLException.enumErrorLevel.Fatal, this.Name, "p_ExportXL", Mod_GBVariables.gb_strErrorLogPath);
                }
            }
        }

        /// <summary>
        /// Challan handlers, one per form type, each pass f_Challans the same string that appears
        /// in its title.
        /// </summary>
        private void mnuChallan24Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Challans - 24Q", () => Mod_Reports.f_Challans("24Q"));
        }

        private void mnuChallan26Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Challans - 26Q", () => Mod_Reports.f_Challans("26Q"));
        }

        private void mnuChallan27Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Challans - 27Q", () => Mod_Reports.f_Challans("27Q"));
        }

        private void mnuChallan27EQ_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Challans - 27EQ", () => Mod_Reports.f_Challans("27EQ"));
        }

        private void mnuChallanTDS24Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Challan-wise TDS - 24Q", () => Mod_Reports.f_ChallanTDS("24Q"));
        }

        private void mnuChallanTDS26Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Challan-wise TDS - 26Q", () => Mod_Reports.f_ChallanTDS("26Q"));
        }

        private void mnuChallanTDS27Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Challan-wise TDS - 27Q", () => Mod_Reports.f_ChallanTDS("27Q"));
        }

        private void mnuChallanTDS27EQ_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Challan-wise TDS - 27EQ", () => Mod_Reports.f_ChallanTDS("27EQ"));
        }

        private void mnuInProcessDeduction24Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("In-process deductions - 24Q", () => Mod_Reports.f_InProcess("24Q"));
        }

        private void mnuInProcessDeduction26Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("In-process deductions - 26Q", () => Mod_Reports.f_InProcess("26Q"));
        }

        private void mnuInProcessDeduction27Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("In-process deductions - 27Q", () => Mod_Reports.f_InProcess("27Q"));
        }

        private void mnuInProcessDeduction27EQ_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("In-process deductions - 27EQ", () => Mod_Reports.f_InProcess("27EQ"));
        }

        private void mnuDeductionInterest24Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Interest on deductions - 24Q", () => Mod_Reports.f_DeductionInterest("24Q"));
        }

        private void mnuDeductionInterest26Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Interest on deductions - 26Q", () => Mod_Reports.f_DeductionInterest("26Q"));
        }

        private void mnuDeductionInterest27Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Interest on deductions - 27Q", () => Mod_Reports.f_DeductionInterest("27Q"));
        }

        private void mnuDeductionInterest27EQ_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Interest on deductions - 27EQ", () => Mod_Reports.f_DeductionInterest("27EQ"));
        }

        private void mnuDelayedDeduction24Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Delayed deposits - 24Q", () => Mod_Reports.f_DelayedDeduction("24Q"));
        }

        private void mnuDelayedDeduction26Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Delayed deposits - 26Q", () => Mod_Reports.f_DelayedDeduction("26Q"));
        }

        private void mnuDelayedDeduction27Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Delayed deposits - 27Q", () => Mod_Reports.f_DelayedDeduction("27Q"));
        }

        private void mnuDelayedDeduction27EQ_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Delayed deposits - 27EQ", () => Mod_Reports.f_DelayedDeduction("27EQ"));
        }

        private void mnuLateDeduction24Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Late deductions - 24Q", () => Mod_Reports.f_LateDeduction("24Q"));
        }

        private void mnuLateDeduction26Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Late deductions - 26Q", () => Mod_Reports.f_LateDeduction("26Q"));
        }

        private void mnuLateDeduction27Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Late deductions - 27Q", () => Mod_Reports.f_LateDeduction("27Q"));
        }

        private void mnuLateDeduction27EQ_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Late deductions - 27EQ", () => Mod_Reports.f_LateDeduction("27EQ"));
        }

        /// <summary>
        /// Short deductions are offered for 26Q, 27Q and 27EQ; none of these handlers uses 24Q.
        /// </summary>
        private void mnuShortDeduction26Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Short deductions - 26Q", () => Mod_Reports.f_ShortDeduction("26Q"));
        }

        private void mnuShortDeduction27Q_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Short deductions - 27Q", () => Mod_Reports.f_ShortDeduction("27Q"));
        }

        private void mnuShortDeduction27EQ_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Short deductions - 27EQ", () => Mod_Reports.f_ShortDeduction("27EQ"));
        }

        /// <summary>
        /// Export handlers pass only the form type, which selects the rows in f_ExportRows and
        /// names the default file.
        /// </summary>
        private void mnuXL24Q_Click(object sender, EventArgs e)
        {
            this.p_ExportXL("24Q");
        }

        private void mnuXL26Q_Click(object sender, EventArgs e)
        {
            this.p_ExportXL("26Q");
        }

        private void mnuXL27Q_Click(object sender, EventArgs e)
        {
            this.p_ExportXL("27Q");
        }

        private void mnuXL27EQ_Click(object sender, EventArgs e)
        {
            this.p_ExportXL("27EQ");
        }

        /// <summary>
        /// The list items group form types: 24Q for employees, 26Q and 27Q together for deductees,
        /// 27EQ for parties. The first argument is false here and true in the matching without-PAN
        /// items below, and that is their only difference.
        /// </summary>
        private void mnuListOfEmp_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("List of employees", () => Mod_Reports.f_List(false, "24Q"));
        }

        private void mnuListOfDeductee_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("List of deductees", () => Mod_Reports.f_List(false, "26Q", "27Q"));
        }

        private void mnuListOfParties_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("List of parties", () => Mod_Reports.f_List(false, "27EQ"));
        }

        private void mnuListOfEmpwoPAN_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Employees without PAN", () => Mod_Reports.f_List(true, "24Q"));
        }

        private void mnuListOfDeducteewoPAN_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Deductees without PAN", () => Mod_Reports.f_List(true, "26Q", "27Q"));
        }

        private void mnuListOfPartieswoPAN_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Parties without PAN", () => Mod_Reports.f_List(true, "27EQ"));
        }

        /// <summary>
        /// These reports pass a method group, so the parameterless method itself is the
        /// Func&lt;DataTable&gt; and runs inside p_ShowReport's try.
        /// </summary>
        private void mnuEmpDedWiseReports_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Employee deduction-wise", Mod_Reports.f_EmpDedWise);
        }

        private void mnuEmpSalaryReport_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Employee salary", Mod_Reports.f_EmpSalary);
        }

        private void mnuReport_AckDetails_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Acknowledgement details", Mod_Reports.f_AckDetails);
        }

        private void mnuControlChart_Click(object sender, EventArgs e)
        {
            this.p_ShowReport("Control chart", Mod_Reports.f_ControlChart);
        }
    }
}
