/*
 * Builds each report, list and export as an untyped DataTable, computed fresh from the shared
 * company DataSet on every call. Deductions link to challans and deductees by ID strings through
 * f_Find. A deduction whose challan cannot be found counts as not yet deposited. Amounts go
 * through f_Sum, so blank cells count as zero, while date columns are cast directly and must be
 * filled. f_DueDate and f_Months hold the date rules for lateness and interest, and f_Text and
 * f_CSV turn the tables into file text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace SureTDSEnt22
{
    // The reports and lists: each builds a DataTable from the company's data (Mod_CompanyData.gb_dsData).
    public static class Mod_Reports
    {
        // Due date of deposit: the 7th of the month after the month of deduction; 30 April for March.
        public static DateTime f_DueDate(DateTime dtDeduction)
        {
            // March deductions get the longer limit: 2 March 2026 gives 30 April 2026.
            if (dtDeduction.Month == 3)
                return new DateTime(dtDeduction.Year, 4, 30);
            // Building the 7th of the same month and then adding a month lets AddMonths roll
            // December into the next year: 31 December 2025 gives 7 January 2026.
            return new DateTime(dtDeduction.Year, dtDeduction.Month, 7).AddMonths(1);
        }

        // Calendar months from the month of the first date to the month of the second, both counted.
        public static int f_Months(DateTime dtFrom, DateTime dtTo)
        {
            // Days are ignored, so a part month counts whole. 31 Dec 2025 to 1 Feb 2026 is 12 + 2
            // − 12 + 1 = 3. A second date in an earlier month gives zero or less.
            return (dtTo.Year - dtFrom.Year) * 12 + dtTo.Month - dtFrom.Month + 1;
        }

        public static bool f_IsValidPAN(string strPAN)
        {
            // The value must be exactly five capital letters, four digits and one capital letter;
            // lower case, blanks and null are refused.
            return strPAN != null && Regex.IsMatch(strPAN, "^[A-Z]{5}[0-9]{4}[A-Z]$");
        }

        private static decimal f_Interest(decimal decTDS, int intMonths, decimal decRate)
        {
            // Rounds to a whole amount with halves going away from zero. For TDS 1000 over 3
            // months at 1.5, that is 1000 × 3 × 1.5 / 100 = 45.
            return Math.Round(decTDS * intMonths * decRate / 100, 0, MidpointRounding.AwayFromZero);
        }

        private static DataTable f_Table(string strColumns, IEnumerable<object[]> rows)
        {
            DataTable dt = new DataTable();
            // Columns are typed object so any value fits, DBNull and null included. Each row's
            // values must follow the order of the column list.
            foreach (string strColumn in strColumns.Split(','))
                dt.Columns.Add(strColumn, typeof(object));
            foreach (object[] arrValues in rows)
                dt.Rows.Add(arrValues);
            return dt;
        }

        public static DataRow[] f_Rows(string strTable, string strFormType, string strQuarter = null)
        {
            // Leaving out the quarter selects the form type's rows for every quarter.
            return Mod_CompanyData.gb_dsData.Tables[strTable].Select("FormType = '" + strFormType + "'" + (strQuarter == null ? "" : " AND Quarter = '" + strQuarter + "'"));
        }

        private static DataRow f_Find(string strTable, string strColumn, object objValue)
        {
            string strValue = objValue as string;
            // Only a non-empty string ID is looked up, so a blank or DBNull ChallanID finds no
            // challan. When IDs repeat, the first matching row wins.
            return string.IsNullOrEmpty(strValue) ? null : Mod_CompanyData.gb_dsData.Tables[strTable].AsEnumerable().FirstOrDefault(dr => strValue.Equals(dr[strColumn]));
        }

        public static DataRow f_Challan(DataRow drDeduction)
        {
            return f_Find("Challan", "ChallanID", drDeduction["ChallanID"]);
        }

        private static DataRow f_Deductee(DataRow drDeduction)
        {
            return f_Find("Deductee", "DeducteeID", drDeduction["DeducteeID"]);
        }

        public static DataRow[] f_DeductionsOf(DataRow drDeductee)
        {
            // Matches by DeducteeID alone, across every form type and quarter.
            return Mod_CompanyData.gb_dsData.Tables["Deduction"].AsEnumerable().Where(dr => drDeductee["DeducteeID"].Equals(dr["DeducteeID"])).ToArray();
        }

        // The sum of an employee's Salary rows whose HeadType is one of arrHeadTypes ("S", "A", "P").
        public static decimal f_Salary(DataRow drDeductee, params string[] arrHeadTypes)
        {
            return f_SalaryRows(drDeductee, arrHeadTypes).Sum(dr => f_Sum(dr, "Amount"));
        }

        public static IEnumerable<DataRow> f_SalaryRows(DataRow drDeductee, params string[] arrHeadTypes)
        {
            // A missing HeadType becomes null through "as string" and is never in the list, so
            // such rows are left out.
            return Mod_CompanyData.gb_dsData.Tables["Salary"].AsEnumerable().Where(dr => drDeductee["DeducteeID"].Equals(dr["DeducteeID"]) && arrHeadTypes.Contains(dr["HeadType"] as string));
        }

        public static decimal f_Sum(DataRow dr, params string[] arrColumns)
        {
            // Adds the named columns of one row, each blank counting as zero.
            return arrColumns.Sum(strColumn => Mod_CompanyData.f_Amount(dr, strColumn));
        }

        private static decimal f_ChallanTax(DataRow drChallan)
        {
            // Interest and Others are left out, so only tax itself is set against deducted TDS.
            return f_Sum(drChallan, "TDS", "Surcharge", "Cess");
        }

        // The deposit date of a deduction deposited after its due date, else null.
        private static DateTime? f_LateDeposit(DataRow drDeduction)
        {
            DataRow drChallan = f_Challan(drDeduction);
            // A deduction with no challan is never late here. A deposit on the due date itself is
            // in time. For example, deducted 10 Mar 2026 is due 30 Apr, so deposited 15 May is
            // late. Both dates are cast without a null check, so any deduction with a challan
            // needs them filled.
            if (drChallan == null || (DateTime)drChallan["DepositDate"] <= f_DueDate((DateTime)drDeduction["DeductionDate"]))
                return null;
            return (DateTime)drChallan["DepositDate"];
        }

        public static DataTable f_Challans(string strFormType)
        {
            // Total adds all five money columns with blanks as zero; the other cells keep their
            // raw values, DBNull included.
            return f_Table("Challan No,BSR Code,Deposit Date,TDS,Surcharge,Cess,Interest,Others,Total",
                f_Rows("Challan", strFormType).Select(dr => new object[] { dr["ChallanNo"], dr["BSRCode"], dr["DepositDate"], dr["TDS"], dr["Surcharge"], dr["Cess"], dr["Interest"], dr["Others"], f_Sum(dr, "TDS", "Surcharge", "Cess", "Interest", "Others") }));
        }

        public static DataTable f_ChallanTDS(string strFormType)
        {
            return f_Table("Challan No,Deposit Date,Challan Tax,TDS Deducted,Difference",
                from drChallan in f_Rows("Challan", strFormType)
                let decTDS = f_Rows("Deduction", strFormType).Where(dr => drChallan["ChallanID"].Equals(dr["ChallanID"])).Sum(dr => f_Sum(dr, "TDS"))
                select new object[] { drChallan["ChallanNo"], drChallan["DepositDate"], f_ChallanTax(drChallan), decTDS, f_ChallanTax(drChallan) - decTDS });
        }

        public static DataTable f_InProcess(string strFormType)
        {
            return f_Table("Name,Section,Payment Date,Deduction Date,Amount,TDS",
                from dr in f_Rows("Deduction", strFormType)
                where f_Challan(dr) == null
                select new object[] { f_Deductee(dr)?["Name"], dr["Section"], dr["PaymentDate"], dr["DeductionDate"], dr["Amount"], dr["TDS"] });
        }

        // Interest: 1% a month from payment to deduction when deducted late, 1.5% a month from deduction to deposit when deposited late.
        public static DataTable f_DeductionInterest(string strFormType)
        {
            return f_Table("Name,Section,TDS,Payment Date,Deduction Date,Deposit Date,Late Deduction Months,Late Deduction Interest,Late Deposit Months,Late Deposit Interest,Total Interest",
                from dr in f_Rows("Deduction", strFormType)
                let dtPayment = (DateTime)dr["PaymentDate"]
                let dtDeduction = (DateTime)dr["DeductionDate"]
                let dtLateDeposit = f_LateDeposit(dr)
                let intDeductionMonths = dtDeduction > dtPayment ? f_Months(dtPayment, dtDeduction) : 0
                let intDepositMonths = dtLateDeposit.HasValue ? f_Months(dtDeduction, dtLateDeposit.Value) : 0
                let decDeduction = f_Interest(f_Sum(dr, "TDS"), intDeductionMonths, 1m)
                let decDeposit = f_Interest(f_Sum(dr, "TDS"), intDepositMonths, 1.5m)
                where decDeduction + decDeposit > 0
                select new object[] { f_Deductee(dr)?["Name"], dr["Section"], dr["TDS"], dtPayment, dtDeduction, f_Challan(dr)?["DepositDate"], intDeductionMonths, decDeduction, intDepositMonths, decDeposit, decDeduction + decDeposit });
        }

        public static DataTable f_DelayedDeduction(string strFormType)
        {
            return f_Table("Name,Deduction Date,Due Date,Deposit Date,TDS",
                from dr in f_Rows("Deduction", strFormType)
                let dtDeposit = f_LateDeposit(dr)
                where dtDeposit.HasValue
                select new object[] { f_Deductee(dr)?["Name"], dr["DeductionDate"], f_DueDate((DateTime)dr["DeductionDate"]), dtDeposit.Value, dr["TDS"] });
        }

        public static DataTable f_LateDeduction(string strFormType)
        {
            return f_Table("Name,Payment Date,Deduction Date,TDS",
                from dr in f_Rows("Deduction", strFormType)
                where (DateTime)dr["DeductionDate"] > (DateTime)dr["PaymentDate"]
                select new object[] { f_Deductee(dr)?["Name"], dr["PaymentDate"], dr["DeductionDate"], dr["TDS"] });
        }

        public static DataTable f_ShortDeduction(string strFormType)
        {
            return f_Table("Name,Section,Amount,Rate,TDS,Expected TDS,Shortfall",
                from dr in f_Rows("Deduction", strFormType)
                let decExpected = f_Sum(dr, "Amount") * f_Sum(dr, "Rate") / 100
                where f_Sum(dr, "TDS") < decExpected
                select new object[] { f_Deductee(dr)?["Name"], dr["Section"], dr["Amount"], dr["Rate"], dr["TDS"], decExpected, decExpected - f_Sum(dr, "TDS") });
        }

        public static DataTable f_ExportRows(string strFormType)
        {
            return f_Table("Name,PAN,Section,Payment Date,Deduction Date,Amount,Rate,TDS,Challan No",
                from dr in f_Rows("Deduction", strFormType)
                select new object[] { f_Deductee(dr)?["Name"], f_Deductee(dr)?["PAN"], dr["Section"], dr["PaymentDate"], dr["DeductionDate"], dr["Amount"], dr["Rate"], dr["TDS"], f_Challan(dr)?["ChallanNo"] });
        }

        // Writes the table as a CSV file that Excel opens; returns the number of rows written.
        public static int f_WriteCSV(DataTable dt, string strPath)
        {
            // Any existing file at the path is overwritten.
            using (StreamWriter sw = new StreamWriter(strPath))
            {
                // The header row is quoted like the data, so a column name with a comma stays one
                // field.
                sw.WriteLine(string.Join(",", dt.Columns.Cast<DataColumn>().Select(dc => f_CSV(dc.ColumnName))));
                foreach (DataRow dr in dt.Rows)
                    sw.WriteLine(string.Join(",", dr.ItemArray.Select(f_CSV)));
            }
            return dt.Rows.Count;
        }

        private static string f_CSV(object objValue)
        {
            // Every field is wrapped in quotes and inner quotes are doubled, so commas and quotes
            // inside names survive.
            return "\"" + f_Text(objValue).Replace("\"", "\"\"") + "\"";
        }

        // A value as the reports and certificates write it: dates as dd/MM/yyyy.
        public static string f_Text(object objValue)
        {
            // Other values use the invariant culture, so decimals always print with a dot; null
            // and DBNull give empty text.
            return objValue is DateTime ? ((DateTime)objValue).ToString("dd/MM/yyyy") : Convert.ToString(objValue, CultureInfo.InvariantCulture);
        }

        public static DataTable f_List(bool blnWithoutPAN, params string[] arrFormTypes)
        {
            return f_Table("Name,PAN,Address",
                from dr in Mod_CompanyData.gb_dsData.Tables["Deductee"].AsEnumerable()
                where arrFormTypes.Contains(dr["FormType"] as string) && !(blnWithoutPAN && f_IsValidPAN(dr["PAN"] as string))
                select new object[] { dr["Name"], dr["PAN"], dr["Address"] });
        }

        public static DataTable f_EmpDedWise()
        {
            return f_Table("Name,PAN,Deductions,Amount Paid,TDS Deducted,TDS Deposited",
                from drEmp in f_Rows("Deductee", "24Q")
                let arrDeductions = f_DeductionsOf(drEmp)
                select new object[] { drEmp["Name"], drEmp["PAN"], arrDeductions.Length, arrDeductions.Sum(dr => f_Sum(dr, "Amount")), arrDeductions.Sum(dr => f_Sum(dr, "TDS")), arrDeductions.Where(dr => f_Challan(dr) != null).Sum(dr => f_Sum(dr, "TDS")) });
        }

        public static DataTable f_EmpSalary()
        {
            return f_Table("Name,Salary Heads,Allowances,Perquisites,Gross",
                from drEmp in f_Rows("Deductee", "24Q")
                select new object[] { drEmp["Name"], f_Salary(drEmp, "S"), f_Salary(drEmp, "A"), f_Salary(drEmp, "P"), f_Salary(drEmp, "S", "A", "P") });
        }

        public static DataTable f_AckDetails()
        {
            // Row values are passed in the Ack table's own column order (FormType, Quarter, AckNo,
            // FiledOn), which must match these four headings.
            return f_Table("Form,Quarter,Ack No,Filed On", Mod_CompanyData.gb_dsData.Tables["Ack"].AsEnumerable().Select(dr => dr.ItemArray));
        }

        public static DataTable f_ControlChart()
        {
            DataSet ds = Mod_CompanyData.gb_dsData;
            return f_Table("Form,Quarter,Deductions,Amount Paid,TDS Deducted,Tax Deposited,Difference",
                from strKey in ds.Tables["Deduction"].AsEnumerable().Concat(ds.Tables["Challan"].AsEnumerable()).Select(dr => dr["FormType"] + "|" + dr["Quarter"]).Distinct().OrderBy(str => str)
                let arrKey = strKey.Split('|')
                let arrDeductions = f_Rows("Deduction", arrKey[0], arrKey[1])
                let decTDS = arrDeductions.Sum(dr => f_Sum(dr, "TDS"))
                let decDeposited = f_Rows("Challan", arrKey[0], arrKey[1]).Sum(f_ChallanTax)
                select new object[] { arrKey[0], arrKey[1], arrDeductions.Length, arrDeductions.Sum(dr => f_Sum(dr, "Amount")), decTDS, decDeposited, decDeposited - decTDS });
        }
    }
}
