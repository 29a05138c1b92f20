/*
 * Drives the program through its main window. The tests read the menu-command properties by
 * reflection and click them as a user would. They then check the report tables, exported files,
 * settings and error log that result. The constructor points the global paths at a fresh temporary
 * folder and writes a small fixed company there before the window opens; Dispose closes the window
 * and removes the folder. Most expected numbers are worked out from that fixed data.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Crownwood.Magic.Menus;
using SureTDSEnt22;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test runs on a company file of its own, in a folder of its own, through the main window as the program opens it.
public class MainWindowTests : IDisposable
{
    /// <summary>
    /// A new GUID for each test instance keeps each test's files apart.
    /// </summary>
    private readonly string strDir = Path.Combine(Path.GetTempPath(), "SureTDSTests", Guid.NewGuid().ToString("N"));
    private readonly Frm_MDI frmMDI;

    public MainWindowTests()
    {
        // The paths are set before the file is written, so the file lands at the data path.
        this.p_UseFolder();
        DataSet ds = Mod_CompanyData.f_NewDataSet();
        // Values follow each table's column order: texts, then dates, then amounts.
        ds.Tables["Company"].Rows.Add("Acme Ltd", "PNEA12345B", "AAACA1234C", "1 Main Road", "Pune", "411001", "CIT (TDS) Office", "Mumbai", "400001");
        ds.Tables["Deductee"].Rows.Add("E1", "24Q", "Ravi", "ABCDE1234F", "Pune");
        // Sita's PAN and Buyer's lower-case PAN both fail f_IsValidPAN, so these two fill the
        // without-PAN lists.
        ds.Tables["Deductee"].Rows.Add("E2", "24Q", "Sita", "PANNOTAVBL", "Pune");
        ds.Tables["Deductee"].Rows.Add("D1", "26Q", "Kumar & Co", "BBBBB2222B", "Delhi");
        ds.Tables["Deductee"].Rows.Add("P1", "27EQ", "Buyer", "abcde1234f", "Goa");
        ds.Tables["Head"].Rows.Add("P", "CAR", "Motor car");
        ds.Tables["Salary"].Rows.Add("E1", "S", "BAS", 500000m);
        ds.Tables["Salary"].Rows.Add("E1", "A", "HRA", 100000m);
        ds.Tables["Salary"].Rows.Add("E1", "P", "CAR", 20000m);
        // C1 holds tax of 5000 plus 200 cess. C2 was deposited 15 May 2026, after the 30 April due
        // date of deduction 3.
        ds.Tables["Challan"].Rows.Add("C1", "24Q", "Q1", "0510001", "101", new DateTime(2025, 5, 7), 5000m, 0m, 200m, 0m, 0m);
        ds.Tables["Challan"].Rows.Add("C2", "26Q", "Q4", "0510002", "102", new DateTime(2026, 5, 15), 1000m, 0m, 0m, 45m, 0m);
        // Deductions 2 and 4 have blank ChallanIDs. Deduction 3 is deducted two months after
        // payment and deposited late. Deduction 4 deducts 4000 where 10% of 50000 is 5000.
        ds.Tables["Deduction"].Rows.Add("1", "24Q", "Q1", "E1", "C1", "192", new DateTime(2025, 4, 30), new DateTime(2025, 4, 30), 50000m, 10m, 5000m);
        ds.Tables["Deduction"].Rows.Add("2", "24Q", "Q1", "E2", "", "192", new DateTime(2025, 4, 10), new DateTime(2025, 4, 10), 30000m, 10m, 3000m);
        ds.Tables["Deduction"].Rows.Add("3", "26Q", "Q4", "D1", "C2", "194C", new DateTime(2026, 1, 10), new DateTime(2026, 3, 10), 100000m, 1m, 1000m);
        ds.Tables["Deduction"].Rows.Add("4", "26Q", "Q4", "D1", "", "194J", new DateTime(2026, 2, 5), new DateTime(2026, 2, 5), 50000m, 10m, 4000m);
        ds.WriteXml(Mod_GBVariables.gb_strDataPath);
        this.frmMDI = new Frm_MDI();
        this.frmMDI.Show();
    }

    public void Dispose()
    {
        this.frmMDI.Close();
        // The recursive delete removes everything the test wrote, exports and backups included.
        Directory.Delete(this.strDir, true);
    }

    private void p_UseFolder()
    {
        Directory.CreateDirectory(Path.Combine(this.strDir, "Data"));
        Mod_GBVariables.gb_strDataPath = Path.Combine(this.strDir, "Data", "Company.xml");
        Mod_GBVariables.gb_strExportPath = Path.Combine(this.strDir, "Export");
        Mod_GBVariables.gb_strErrorLogPath = Path.Combine(this.strDir, "ErrorLog.txt");
    }

    private static MenuCommand f_Command(Frm_MDI frm, string strName)
    {
        // Finds a menu command property by name, whether it is public or not.
        return (MenuCommand)typeof(Frm_MDI).GetProperty(strName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(frm);
    }

    // Clicks a menu command and returns the MDI child it opened.
    private T f_Click<T>(string strName) where T : Form
    {
        f_Command(this.frmMDI, strName).PerformClick();
        // Takes the newest MDI child, so the click must open a window for the cast to hold.
        return (T)this.frmMDI.MdiChildren.Last();
    }

    private string f_Log()
    {
        return File.Exists(Mod_GBVariables.gb_strErrorLogPath) ? File.ReadAllText(Mod_GBVariables.gb_strErrorLogPath) : "";
    }

    [Fact]
    public void MainWindow_HoldsEveryMenuCommand_WithCaptionAndHandler()
    {
        PropertyInfo[] arrCommands = typeof(Frm_MDI).GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(p => p.PropertyType == typeof(MenuCommand)).ToArray();
        // Reads the Click event's private field, which is null while no handler is attached.
        FieldInfo fldClick = typeof(MenuCommand).GetField("Click", BindingFlags.Instance | BindingFlags.NonPublic);
        Assert.Equal(81, arrCommands.Length);
        foreach (PropertyInfo prop in arrCommands)
        {
            MenuCommand cmd = (MenuCommand)prop.GetValue(this.frmMDI);
            Assert.False(string.IsNullOrEmpty(cmd.Text), prop.Name);
            // The exclusive or requires a handler on every command except mnuSureTDSManual, and
            // none on that one.
            Assert.True(prop.Name == "mnuSureTDSManual" ^ fldClick.GetValue(cmd) != null, prop.Name);
        }
        // Ravi is the first 24Q deductee, so he heads the employee list.
        Assert.Equal("Ravi", this.f_Click<Frm_Report>("mnuListOfEmp").dvData[0]["Name"]);
    }

    [Fact]
    public void InterestReport_ChargesLateDeductionAndLateDeposit()
    {
        // Only deduction 3 owes interest among the 26Q rows; deduction 4 is deducted on its
        // payment date and has no challan.
        DataRowView drv = this.f_Click<Frm_Report>("mnuDeductionInterest26Q").dvData.Cast<DataRowView>().Single();
        // Three months each way on TDS 1000: 1% gives 30 and 1.5% gives 45, 75 together.
        Assert.Equal(new object[] { 3, 30m, 3, 45m, 75m }, new[] { "Late Deduction Months", "Late Deduction Interest", "Late Deposit Months", "Late Deposit Interest", "Total Interest" }.Select(str => drv[str]));
    }

    [Fact]
    public void EmptyCompany_GivesEmptyReports()
    {
        // Once the file is gone, p_Load gives an empty company, and every report must then open
        // with no rows.
        File.Delete(Mod_GBVariables.gb_strDataPath);
        Mod_CompanyData.p_Load();
        // The first top-level menu's commands, and one level of their submenus, are all clicked
        // except the export command.
        MenuCommand cmdReports = ((MenuControl)typeof(Frm_MDI).GetField("mnuMain", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this.frmMDI)).MenuCommands[0];
        foreach (MenuCommand cmd in cmdReports.MenuCommands.Where(cmd => cmd.Text != "&Export to Excel").SelectMany(cmd => cmd.MenuCommands.Count == 0 ? new[] { cmd } : cmd.MenuCommands.ToArray()))
        {
            cmd.PerformClick();
            Assert.Empty(((Frm_Report)this.frmMDI.MdiChildren.Last()).dvData.Table.Rows);
        }
        Assert.Equal(37, this.frmMDI.MdiChildren.Length);
        // An empty error log shows that no command logged a failure on the empty tables.
        Assert.Equal("", this.f_Log());
    }

    [Fact]
    public void DueDate_IsThe7thOfNextMonth_And30AprilForMarch()
    {
        // December rolls over into January of the next year; any March date gives 30 April.
        Assert.Equal(new DateTime(2026, 1, 7), Mod_Reports.f_DueDate(new DateTime(2025, 12, 31)));
        Assert.Equal(new DateTime(2026, 4, 30), Mod_Reports.f_DueDate(new DateTime(2026, 3, 2)));
    }

    [Fact]
    public void Months_CountBothEndsAcrossTheYear()
    {
        // Part months count whole: Dec, Jan and Feb make 3, and a single month gives 1.
        Assert.Equal(3, Mod_Reports.f_Months(new DateTime(2025, 12, 31), new DateTime(2026, 2, 1)));
        Assert.Equal(1, Mod_Reports.f_Months(new DateTime(2025, 6, 1), new DateTime(2025, 6, 30)));
    }

    [Fact]
    public void WithoutPANList_HoldsEmptyAndWrongShapes()
    {
        Assert.True(Mod_Reports.f_IsValidPAN("ABCDE1234F"));
        // An empty value, null, wrong case, a wrong letter and digit split and a short value are
        // all refused.
        Assert.DoesNotContain(true, new[] { "", null, "PANNOTAVBL", "abcde1234f", "ABCD12345F", "ABCDE1234" }.Select(Mod_Reports.f_IsValidPAN));
        Assert.Equal("Sita", this.f_Click<Frm_Report>("mnuListOfEmpwoPAN").dvData.Cast<DataRowView>().Single()["Name"]);
        Assert.Equal("Buyer", this.f_Click<Frm_Report>("mnuListOfPartieswoPAN").dvData.Cast<DataRowView>().Single()["Name"]);
    }

    [Fact]
    public void ShortDeduction_ShowsTheShortfall()
    {
        // Only deduction 4 falls short: 10% of 50000 is 5000 against 4000 deducted.
        DataRowView drv = this.f_Click<Frm_Report>("mnuShortDeduction26Q").dvData.Cast<DataRowView>().Single();
        Assert.Equal(new object[] { "194J", 5000m, 1000m }, new[] { "Section", "Expected TDS", "Shortfall" }.Select(str => drv[str]));
    }

    [Fact]
    public void ExcelExport_WritesTheDeductions()
    {
        string strPath = Path.Combine(this.strDir, "26Q.csv");
        // There are two 26Q deductions, so two data lines follow the header.
        Assert.Equal(2, Mod_Reports.f_WriteCSV(Mod_Reports.f_ExportRows("26Q"), strPath));
        // Dates come out as dd/MM/yyyy and amounts as their invariant text, with every field
        // quoted.
        Assert.Contains("\"Kumar & Co\",\"BBBBB2222B\",\"194C\",\"10/01/2026\",\"10/03/2026\",\"100000\",\"1\",\"1000\",\"102\"", File.ReadAllLines(strPath));
    }

    [Fact]
    public void Form16_WritesOneCertificatePerEmployee()
    {
        // Form 16 is written as one text file per 24Q employee, named after the deductee ID, under
        // the export path.
        Frm_Rep12BA frm = this.f_Click<Frm_Rep12BA>("mnuPrint16");
        frm.txtName.Text = "A. Signer";
        frm.mskDateofIssue.Text = "15/06/2026";
        Assert.Equal(2, frm.f_Export());
        string strText = File.ReadAllText(Path.Combine(Mod_GBVariables.gb_strExportPath, "Form16_E1.txt"));
        // Gross salary 620000 is the sum of E1's S, A and P heads, and the challan line joins
        // deduction 1 with C1.
        foreach (string str in new[] { "PNEA12345B", "Ravi", "Gross salary: 620000", "Q1 | 192 | 30/04/2025 | 50000 | 5000 | 0510001 | 07/05/2025 | 101", "Total TDS: 5000", "Mumbai 400001", "A. Signer", "15/06/2026" })
            Assert.Contains(str, strText);
        Assert.Equal(2, this.f_Click<Frm_Rep12BA>("mnuPrint12BA").f_Export());
        // Form 12BA shows each perquisite under its name from the Head table.
        Assert.Contains("Motor car: 20000", File.ReadAllText(Path.Combine(Mod_GBVariables.gb_strExportPath, "Form12BA_E1.txt")));
    }

    [Fact]
    public void Form16A_Quarterly_CertifiesTheQuartersDeductions()
    {
        Frm_Rep16A frm = this.f_Click<Frm_Rep16A>("mnuPrint16A_Qtr");
        // Both Q4 deductions of D1 count, 1000 + 4000 = 5000; no 26Q deduction falls in Q1, so
        // nothing is written for it.
        frm.cboQuarter.SelectedItem = "Q4";
        Assert.Equal(1, frm.f_Export());
        Assert.Contains("Total TDS: 5000", File.ReadAllText(Path.Combine(Mod_GBVariables.gb_strExportPath, "Form16A_Qtr_D1.txt")));
        frm.cboQuarter.SelectedItem = "Q1";
        Assert.Equal(0, frm.f_Export());
    }

    [Fact]
    public void CITDialog_SavesTheAddress_AndForm16ShowsIt()
    {
        // The dialog starts from the saved CIT city, and its p_Save must reach the file, since the
        // test reloads from disk afterwards.
        using (Frm_CIT frm = new Frm_CIT())
        {
            Assert.Equal("Mumbai", frm.txtCity.Text);
            frm.txtCity.Text = "Thane";
            frm.p_Save();
        }
        Mod_CompanyData.p_Load();
        Assert.Equal("Thane", this.f_Click<Frm_Rep12BA>("mnuPrint16").lblCity.Text);
    }

    [Fact]
    public void DateOfIssue_RefusesAnImpossibleDate()
    {
        Frm_Rep12BA frm = this.f_Click<Frm_Rep12BA>("mnuPrint16");
        // 31 February fits the date mask as text, but no calendar has that day.
        frm.mskDateofIssue.Text = "31/02/2025";
        Assert.False(frm.f_IsValidDateOfIssue());
        frm.mskDateofIssue.Text = "28/02/2025";
        Assert.True(frm.f_IsValidDateOfIssue());
    }

    [Fact]
    public void SalaryHead_IsSavedWithTypeS_AndShowsUnderAllHeads()
    {
        Frm_Report frm = this.f_Click<Frm_Report>("mnuSalHeads");
        frm.grdReport.AllowUserToAddRows = false; // Mono's grid takes any row added to its list for its own new row.
        // AddNew on the view puts the row into the Head table once EndEdit commits it; HeadType is
        // left for the form to fill.
        DataRowView drv = frm.dvData.AddNew();
        drv["HeadCode"] = "BAS";
        drv["HeadName"] = "Basic";
        drv.EndEdit();
        frm.p_Save();
        Mod_CompanyData.p_Load();
        Assert.Equal("S", Mod_CompanyData.gb_dsData.Tables["Head"].Select("HeadCode = 'BAS'").Single()["HeadType"]);
        // mnuAll lists both heads: the fixed data's CAR and the new BAS.
        Assert.Equal(2, this.f_Click<Frm_Report>("mnuAll").dvData.Count);
    }

    [Fact]
    public void Restore_BringsBackTheBackup_AndAMissingFileChangesNothing()
    {
        string strBackup = Path.Combine(this.strDir, "Backup.xml");
        // After the backup, the deductees are emptied and saved, so a good restore must bring all
        // four back.
        Assert.True(this.frmMDI.f_BackUpData(strBackup));
        Mod_CompanyData.gb_dsData.Tables["Deductee"].Clear();
        Mod_CompanyData.p_Save();
        Assert.True(this.frmMDI.f_RestoreData(strBackup));
        Assert.Equal(4, Mod_CompanyData.gb_dsData.Tables["Deductee"].Rows.Count);
        // Restoring from a file that does not exist returns false, logs under f_RestoreData and
        // leaves the data as it was.
        Assert.False(this.frmMDI.f_RestoreData(Path.Combine(this.strDir, "Missing.xml")));
        Assert.Contains("f_RestoreData", this.f_Log());
        Assert.Equal(4, Mod_CompanyData.gb_dsData.Tables["Deductee"].Rows.Count);
    }

    [Fact]
    public void RestoredCompany_BecomesTheCurrentOne_AndReplacesNoCompanyFile()
    {
        string strBackup = Path.Combine(this.strDir, "Company.xml");
        Assert.True(this.frmMDI.f_BackUpData(strBackup));
        Mod_CompanyData.gb_dsData.Tables["Deductee"].Clear();
        Mod_CompanyData.p_Save();
        // A file named like the current company file is refused, and the emptied company on disk
        // stays empty.
        Assert.False(this.frmMDI.f_RestoreCompany(strBackup));
        Mod_CompanyData.p_Load();
        Assert.Empty(Mod_CompanyData.gb_dsData.Tables["Deductee"].Rows);
        string strOther = Path.Combine(this.strDir, "Other.xml");
        DataSet ds = Mod_CompanyData.f_NewDataSet();
        ds.Tables["Deductee"].Rows.Add("X1", "26Q", "Other Party", "CCCCC3333C", "Agra");
        ds.WriteXml(strOther);
        // A file with a different name is taken in under the Data folder and becomes the data
        // path.
        Assert.True(this.frmMDI.f_RestoreCompany(strOther));
        Assert.Equal(Path.Combine(this.strDir, "Data", "Other.xml"), Mod_GBVariables.gb_strDataPath);
        Assert.Equal("Other Party", this.f_Click<Frm_Report>("mnuListOfDeductee").dvData[0]["Name"]);
    }

    [Fact]
    public void Configuration_SavesASetting_IntoTheConfigFile_AndPutsItInForce()
    {
        Frm_Report frm = this.f_Click<Frm_Report>("mnuConfig");
        string strExport = Path.Combine(this.strDir, "Certificates");
        // Changes the ExportPath row of the configuration grid to a new folder.
        frm.dvData.Cast<DataRowView>().Single(drv => (string)drv["Name"] == "ExportPath")["Value"] = strExport;
        frm.p_Save();
        // Saving puts the new path in force at once and also writes it to the config file on disk.
        Assert.Equal(strExport, Mod_GBVariables.gb_strExportPath);
        Assert.Contains(strExport, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile));
    }

    [Fact]
    public void Tools_StartWhatTheSettingNames_AndAnEmptySettingIsReported()
    {
        string strScript = Path.Combine(this.strDir, "notepad.sh");
        // When run, the script touches a marker file beside itself, which shows that the Notepad
        // command started it.
        File.WriteAllText(strScript, "#!/bin/sh\ntouch \"$0.started\"\n");
        System.Diagnostics.Process.Start("chmod", "+x " + strScript).WaitForExit();
        Mod_GBVariables.p_SaveSetting("Notepad", strScript);
        Mod_GBVariables.p_SaveSetting("NSDL", "");
        // p_SaveSetting reloads every setting and resets the paths, so the test folder is set
        // again.
        this.p_UseFolder();
        f_Command(this.frmMDI, "mnuNotepad").PerformClick();
        // Waits up to about five seconds for the started process to leave its marker.
        for (int intTry = 0; intTry < 50 && !File.Exists(strScript + ".started"); intTry++)
            System.Threading.Thread.Sleep(100);
        Assert.True(File.Exists(strScript + ".started"));
        // An empty NSDL setting returns false and adds a line to the error log.
        Assert.False(this.frmMDI.f_StartSetting("NSDL"));
        Assert.Contains("Setting NSDL names nothing to start.", this.f_Log());
    }

    [Fact]
    public void CheckForUpdate_ComparesTheServersVersionWithOurs()
    {
        string strFile = Path.Combine(this.strDir, "version.txt");
        // A file URI lets the latest version be read from a local file.
        Mod_GBVariables.gb_strUpdateUrl = new Uri(strFile).AbsoluteUri;
        File.WriteAllText(strFile, "22.0.0.0");
        // The same version as the program's own, also shown in the About text below, counts as up
        // to date.
        Assert.Contains("is up to date", this.frmMDI.f_CheckForUpdate());
        // The trailing newline is trimmed when the version is read, so it does not affect the
        // comparison.
        File.WriteAllText(strFile, "22.1.0.0\n");
        Assert.StartsWith("Version 22.1.0.0 is out", this.frmMDI.f_CheckForUpdate());
        Assert.Contains("Version 22.0.0.0", this.frmMDI.f_AboutText());
    }
}
