/*
 * Holds the company's records in one in-memory DataSet that Mod_Reports reads. The tables and
 * their column types are fixed in code, so reading a file never depends on a stored schema. p_Load
 * replaces the shared DataSet with a fresh one filled from the XML file, and p_Save writes it
 * back. f_Company and f_Amount give single values that never fail on an empty table or a blank
 * cell.
 */
using System;
using System.Data;
using System.IO;

namespace SureTDSEnt22
{
    // The company's data: one DataSet a company, written with WriteXml at the path that setting DataPath names.
    public static class Mod_CompanyData
    {
        /// <summary>
        /// Starts as an empty company. p_Load swaps in a new instance rather than clearing this
        /// one, so a reference taken before a load keeps the old data.
        /// </summary>
        public static DataSet gb_dsData = f_NewDataSet();

        public static DataSet f_NewDataSet()
        {
            DataSet ds = new DataSet("Company");
            p_AddTable(ds, "Company", "Name,TAN,PAN,Address,City,PinCode,CITAddress,CITCity,CITPinCode", "", "");
            p_AddTable(ds, "Deductee", "DeducteeID,FormType,Name,PAN,Address", "", "");
            p_AddTable(ds, "Head", "HeadType,HeadCode,HeadName", "", "");
            p_AddTable(ds, "Salary", "DeducteeID,HeadType,HeadCode", "", "Amount");
            p_AddTable(ds, "Challan", "ChallanID,FormType,Quarter,BSRCode,ChallanNo", "DepositDate", "TDS,Surcharge,Cess,Interest,Others");
            p_AddTable(ds, "Deduction", "DeductionID,FormType,Quarter,DeducteeID,ChallanID,Section", "PaymentDate,DeductionDate", "Amount,Rate,TDS");
            p_AddTable(ds, "Ack", "FormType,Quarter,AckNo", "FiledOn", "");
            return ds;
        }

        /// <summary>
        /// Texts come first, then dates, then amounts, which is the order Rows.Add takes positional
        /// values in.
        /// </summary>
        private static void p_AddTable(DataSet ds, string strName, string strTexts, string strDates, string strAmounts)
        {
            DataTable dt = ds.Tables.Add(strName);
            p_AddColumns(dt, strTexts, typeof(string));
            p_AddColumns(dt, strDates, typeof(DateTime));
            p_AddColumns(dt, strAmounts, typeof(decimal));
        }

        private static void p_AddColumns(DataTable dt, string strNames, Type type)
        {
            // RemoveEmptyEntries lets an empty list add no columns, so a table can have no dates
            // or no amounts.
            foreach (string strName in strNames.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                dt.Columns.Add(strName, type);
        }

        // A missing file is an empty company.
        public static void p_Load()
        {
            DataSet ds = f_NewDataSet();
            // IgnoreSchema keeps the typed columns built above and drops elements that match no
            // column, so dates and amounts come back as DateTime and decimal.
            if (File.Exists(Mod_GBVariables.gb_strDataPath))
                ds.ReadXml(Mod_GBVariables.gb_strDataPath, XmlReadMode.IgnoreSchema);
            gb_dsData = ds;
        }

        public static void p_Save()
        {
            // A new company's folder may not exist yet; CreateDirectory does nothing when it
            // already does.
            Directory.CreateDirectory(Path.GetDirectoryName(Mod_GBVariables.gb_strDataPath));
            gb_dsData.WriteXml(Mod_GBVariables.gb_strDataPath);
        }

        public static DataRow f_Company()
        {
            DataTable dt = gb_dsData.Tables["Company"];
            // The first row is the company. On an empty table a blank row is added to the data, so
            // callers always get a row to write into.
            return dt.Rows.Count > 0 ? dt.Rows[0] : dt.Rows.Add();
        }

        public static decimal f_Amount(DataRow dr, string strColumn)
        {
            // A blank amount counts as zero, so sums over partly filled rows do not fail.
            return dr.IsNull(strColumn) ? 0 : (decimal)dr[strColumn];
        }
    }
}
