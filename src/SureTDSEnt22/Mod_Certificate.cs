/*
 * Certificate text is built in steps. f_Header starts a StringBuilder with the title, the
 * company's deductor details and the deductee's name and PAN. Callers append their own lines,
 * using p_AppendDeductions for the deduction table. p_Write then saves the text as a .txt file
 * named from the form and DeducteeID. p_Export wraps a form's export function, shows the count it
 * returns and passes any exception to CTPLException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CTPLDotNetLib;

namespace SureTDSEnt22
{
    // What the certificates say alike: Form 16 and 12BA (Frm_Rep12BA), Forms 16A, 27D and 16AA (Frm_Rep16A).
    public static class Mod_Certificate
    {
        public static StringBuilder f_Header(string strTitle, DataRow drDeductee)
        {
            DataRow drCompany = Mod_CompanyData.f_Company();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(strTitle).AppendLine();
            sb.AppendLine("Deductor: " + drCompany["Name"]);
            sb.AppendLine("TAN: " + drCompany["TAN"] + "    PAN: " + drCompany["PAN"]);
            sb.AppendLine("Address: " + drCompany["Address"] + ", " + drCompany["City"] + " " + drCompany["PinCode"]);
            sb.AppendLine("Deductee: " + drDeductee["Name"] + "    PAN: " + drDeductee["PAN"]);
            return sb;
        }

        // Each deduction with the challan it was deposited under, then the totals.
        public static void p_AppendDeductions(StringBuilder sb, IEnumerable<DataRow> deductions)
        {
            // The eight column names match, in order, the eight values joined for each row below.
            sb.AppendLine().AppendLine("Quarter | Section | Payment date | Amount paid | TDS | BSR code | Deposit date | Challan no");
            foreach (DataRow dr in deductions)
            {
                DataRow drChallan = Mod_Reports.f_Challan(dr);
                // When drChallan is null, the null-conditional index yields null for the three
                // challan columns instead of throwing.
                sb.AppendLine(string.Join(" | ", new[] { dr["Quarter"], dr["Section"], dr["PaymentDate"], dr["Amount"], dr["TDS"], drChallan?["BSRCode"], drChallan?["DepositDate"], drChallan?["ChallanNo"] }.Select(Mod_Reports.f_Text)));
            }
            // deductions is enumerated three times (once for the rows, once for each sum), so it
            // must yield the same rows every time.
            sb.AppendLine("Total amount paid: " + deductions.Sum(dr => Mod_Reports.f_Sum(dr, "Amount")));
            sb.AppendLine("Total TDS: " + deductions.Sum(dr => Mod_Reports.f_Sum(dr, "TDS")));
        }

        // A form's Export button: runs its export and says how many certificates it wrote.
        public static void p_Export(Form frmCertificate, Func<int> fnExport)
        {
            try
            {
                // fnExport runs while the message is being built; if it throws, no count is shown,
                // and files it already wrote stay on disk.
                MessageBox.Show(fnExport() + " certificates written to " + Mod_GBVariables.gb_strExportPath, Mod_GBVariables.gb_strErrorMsgTitle);
            }
            catch (Exception ex)
            {
                new CTPLException(ex.Message, Mod_GBVariables.gb_strErrorMsgTitle, CTPLException.enumErrorLevel.Fatal, frmCertificate.Name, "cmdExport_Click", Mod_GBVariables.gb_strErrorLogPath);
            }
        }

        // Writes one certificate into the folder that setting ExportPath names.
        public static void p_Write(string strName, DataRow drDeductee, StringBuilder sb)
        {
            // CreateDirectory does nothing when the folder exists, so calling it on every write is
            // harmless.
            Directory.CreateDirectory(Mod_GBVariables.gb_strExportPath);
            // For example, strName Form16A and DeducteeID 57 give Form16A_57.txt. WriteAllText
            // replaces that file on each later export of the same form.
            File.WriteAllText(Path.Combine(Mod_GBVariables.gb_strExportPath, strName + "_" + drDeductee["DeducteeID"] + ".txt"), sb.ToString());
        }
    }
}
