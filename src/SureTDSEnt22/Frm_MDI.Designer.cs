using System;
using System.Windows.Forms;
using Crownwood.Magic.Menus;
using CTPLDotNetLib;

namespace SureTDSEnt22
{
    public partial class Frm_MDI
    {
        private MenuControl mnuMain;
        private MenuCommand _mnuChallan24Q, _mnuChallan26Q, _mnuChallan27Q, _mnuChallan27EQ;
        private MenuCommand _mnuChallanTDS24Q, _mnuChallanTDS26Q, _mnuChallanTDS27Q, _mnuChallanTDS27EQ;
        private MenuCommand _mnuInProcessDeduction24Q, _mnuInProcessDeduction26Q, _mnuInProcessDeduction27Q, _mnuInProcessDeduction27EQ;
        private MenuCommand _mnuDeductionInterest24Q, _mnuDeductionInterest26Q, _mnuDeductionInterest27Q, _mnuDeductionInterest27EQ;
        private MenuCommand _mnuDelayedDeduction24Q, _mnuDelayedDeduction26Q, _mnuDelayedDeduction27Q, _mnuDelayedDeduction27EQ;
        private MenuCommand _mnuLateDeduction24Q, _mnuLateDeduction26Q, _mnuLateDeduction27Q, _mnuLateDeduction27EQ;
        private MenuCommand _mnuShortDeduction26Q, _mnuShortDeduction27Q, _mnuShortDeduction27EQ;
        private MenuCommand _mnuXL24Q, _mnuXL26Q, _mnuXL27Q, _mnuXL27EQ;
        private MenuCommand _mnuListOfEmp, _mnuListOfDeductee, _mnuListOfParties, _mnuListOfEmpwoPAN, _mnuListOfDeducteewoPAN, _mnuListOfPartieswoPAN;
        private MenuCommand _mnuEmpDedWiseReports, _mnuEmpSalaryReport, _mnuReport_AckDetails, _mnuControlChart;
        private MenuCommand _mnuPrint16, _mnuPrint16A, _mnuPrint16A_Qtr, _mnuPrint27D, _mnuPrint16AA, _mnuPrint12BA, _mnuCIT;
        private MenuCommand _mnuPANApp, _mnuPANCorrApp, _mnuTANApp, _mnuTANCorrApp, _mnuChallan281, _mnuPrintChallan17, _mnuPrintForm24C, _mnuCR, _mnuChallanPrintUtility, _mnuViewOtherForms;
        private MenuCommand _mnuAll, _mnuSalHeads, _mnuAllowances, _mnuPerkHeads;
        private MenuCommand _mnuBackUpData, _mnuRestoreData, _mnuRestoreCompany, _mnuConfig, _mnuNotepad, _mnuCalculator, _mnuLaunchNSDL, _mnuPDFSigner, _mnuInstallJava, _mnuAcrobatRdr, _mnuMDACSetup;
        private MenuCommand _mnuSureTDSManual, _mnuHelpCenter, _mnuOnlineSrv, _mnuSendFeedback, _mnuCheckForUpdate, _mnuUpdate, _mnuListOfFacCenter, _mnuAboutUs;

        public Frm_MDI()
        {
            this.InitializeComponent();
            try
            {
                Mod_CompanyData.p_Load();
            }
            catch (Exception ex)
            {
                new CTPLException(ex.Message, Mod_GBVariables.gb_strErrorMsgTitle, CTPLException.enumErrorLevel.Fatal, this.Name, "Frm_MDI", Mod_GBVariables.gb_strErrorLogPath);
            }
        }

        private static MenuCommand f_Menu(string strText, params MenuCommand[] arrCommands)
        {
            MenuCommand cmd = new MenuCommand(strText);
            cmd.MenuCommands.AddRange(arrCommands);
            return cmd;
        }

        private void InitializeComponent()
        {
            this.mnuMain = new MenuControl();
            this.mnuMain.MenuCommands.AddRange(new MenuCommand[] {
                f_Menu("&Reports",
                    f_Menu("&Challan", this.mnuChallan24Q = new MenuCommand("24Q"), this.mnuChallan26Q = new MenuCommand("26Q"), this.mnuChallan27Q = new MenuCommand("27Q"), this.mnuChallan27EQ = new MenuCommand("27EQ")),
                    f_Menu("Challan-&wise TDS", this.mnuChallanTDS24Q = new MenuCommand("24Q"), this.mnuChallanTDS26Q = new MenuCommand("26Q"), this.mnuChallanTDS27Q = new MenuCommand("27Q"), this.mnuChallanTDS27EQ = new MenuCommand("27EQ")),
                    f_Menu("&In-process deductions", this.mnuInProcessDeduction24Q = new MenuCommand("24Q"), this.mnuInProcessDeduction26Q = new MenuCommand("26Q"), this.mnuInProcessDeduction27Q = new MenuCommand("27Q"), this.mnuInProcessDeduction27EQ = new MenuCommand("27EQ")),
                    f_Menu("I&nterest on deductions", this.mnuDeductionInterest24Q = new MenuCommand("24Q"), this.mnuDeductionInterest26Q = new MenuCommand("26Q"), this.mnuDeductionInterest27Q = new MenuCommand("27Q"), this.mnuDeductionInterest27EQ = new MenuCommand("27EQ")),
                    f_Menu("&Delayed deposits", this.mnuDelayedDeduction24Q = new MenuCommand("24Q"), this.mnuDelayedDeduction26Q = new MenuCommand("26Q"), this.mnuDelayedDeduction27Q = new MenuCommand("27Q"), this.mnuDelayedDeduction27EQ = new MenuCommand("27EQ")),
                    f_Menu("&Late deductions", this.mnuLateDeduction24Q = new MenuCommand("24Q"), this.mnuLateDeduction26Q = new MenuCommand("26Q"), this.mnuLateDeduction27Q = new MenuCommand("27Q"), this.mnuLateDeduction27EQ = new MenuCommand("27EQ")),
                    f_Menu("&Short deductions", this.mnuShortDeduction26Q = new MenuCommand("26Q"), this.mnuShortDeduction27Q = new MenuCommand("27Q"), this.mnuShortDeduction27EQ = new MenuCommand("27EQ")),
                    f_Menu("&Export to Excel", this.mnuXL24Q = new MenuCommand("24Q"), this.mnuXL26Q = new MenuCommand("26Q"), this.mnuXL27Q = new MenuCommand("27Q"), this.mnuXL27EQ = new MenuCommand("27EQ")),
                    f_Menu("Lis&ts", this.mnuListOfEmp = new MenuCommand("Employees"), this.mnuListOfDeductee = new MenuCommand("Deductees"), this.mnuListOfParties = new MenuCommand("Parties"),
                        this.mnuListOfEmpwoPAN = new MenuCommand("Employees without PAN"), this.mnuListOfDeducteewoPAN = new MenuCommand("Deductees without PAN"), this.mnuListOfPartieswoPAN = new MenuCommand("Parties without PAN")),
                    this.mnuEmpDedWiseReports = new MenuCommand("Employee deduction-wise"),
                    this.mnuEmpSalaryReport = new MenuCommand("Employee salary"),
                    this.mnuReport_AckDetails = new MenuCommand("Acknowledgement details"),
                    this.mnuControlChart = new MenuCommand("Control chart")),
                f_Menu("&Certificates",
                    this.mnuPrint16 = new MenuCommand("Form 16"), this.mnuPrint16A = new MenuCommand("Form 16A"), this.mnuPrint16A_Qtr = new MenuCommand("Form 16A (quarterly)"),
                    this.mnuPrint27D = new MenuCommand("Form 27D"), this.mnuPrint16AA = new MenuCommand("Form 16AA"), this.mnuPrint12BA = new MenuCommand("Form 12BA"),
                    this.mnuCIT = new MenuCommand("CIT (TDS) address")),
                f_Menu("&Forms",
                    this.mnuPANApp = new MenuCommand("PAN application"), this.mnuPANCorrApp = new MenuCommand("PAN correction"), this.mnuTANApp = new MenuCommand("TAN application"),
                    this.mnuTANCorrApp = new MenuCommand("TAN correction"), this.mnuChallan281 = new MenuCommand("Challan 281"), this.mnuPrintChallan17 = new MenuCommand("Challan 17"),
                    this.mnuPrintForm24C = new MenuCommand("Form 24C"), this.mnuCR = new MenuCommand("CR"), this.mnuChallanPrintUtility = new MenuCommand("Challan print utility"),
                    this.mnuViewOtherForms = new MenuCommand("Other forms")),
                f_Menu("&Masters",
                    this.mnuAll = new MenuCommand("All heads"), this.mnuSalHeads = new MenuCommand("Salary heads"), this.mnuAllowances = new MenuCommand("Allowances"), this.mnuPerkHeads = new MenuCommand("Perquisite heads")),
                f_Menu("&Utilities",
                    this.mnuBackUpData = new MenuCommand("Back up data"), this.mnuRestoreData = new MenuCommand("Restore data"), this.mnuRestoreCompany = new MenuCommand("Restore company"),
                    this.mnuConfig = new MenuCommand("Configuration"), this.mnuNotepad = new MenuCommand("Notepad"), this.mnuCalculator = new MenuCommand("Calculator"),
                    this.mnuLaunchNSDL = new MenuCommand("NSDL utility"), this.mnuPDFSigner = new MenuCommand("PDF signer"), this.mnuInstallJava = new MenuCommand("Install Java"),
                    this.mnuAcrobatRdr = new MenuCommand("Acrobat Reader"), this.mnuMDACSetup = new MenuCommand("MDAC setup")),
                f_Menu("&Help",
                    this.mnuSureTDSManual = new MenuCommand("SureTDS manual"), this.mnuHelpCenter = new MenuCommand("Help centre"), this.mnuOnlineSrv = new MenuCommand("Online services"),
                    this.mnuSendFeedback = new MenuCommand("Send feedback"), this.mnuCheckForUpdate = new MenuCommand("Check for update"), this.mnuUpdate = new MenuCommand("Update"),
                    this.mnuListOfFacCenter = new MenuCommand("List of facilitation centres"), this.mnuAboutUs = new MenuCommand("About us"))
            });
            this.Controls.Add(this.mnuMain);
            this.IsMdiContainer = true;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Name = "Frm_MDI";
            this.Text = "SureTDSEnt22";
        }
    }
}
