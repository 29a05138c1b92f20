/*
 * Handles the MDI form's menus for certificates, head masters, backups, settings, outside tools,
 * update checks and the about box. Certificate commands construct a report form with an enum value
 * and pass it to p_ShowChild. Head and configuration commands build a DataView and hand it to
 * Frm_Report along with a save callback. Backup and restore copy the company XML file at
 * Mod_GBVariables.gb_strDataPath and reload it through Mod_CompanyData.p_Load; restoring a company
 * also points the DataPath setting at the new copy before reloading. Most tool commands go through
 * f_StartSetting, and failures are reported by constructing a CTPLException and returning false,
 * so callers show a success message only on true.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CT.OnlineSrv;
using CTPLDotNetLib;

namespace SureTDSEnt22
{
    // The Certificates, Masters, Forms, Utilities and Help menus.
    public partial class Frm_MDI
    {
        /// <summary>
        /// Form16 and Form12BA share Frm_Rep12BA and differ only in the enum value its constructor
        /// receives.
        /// </summary>
        private void mnuPrint16_Click(object sender, EventArgs e)
        {
            this.p_ShowChild(new Frm_Rep12BA(Frm_Rep12BA.enumForm1612BA.Form16));
        }

        private void mnuPrint12BA_Click(object sender, EventArgs e)
        {
            this.p_ShowChild(new Frm_Rep12BA(Frm_Rep12BA.enumForm1612BA.Form12BA));
        }

        /// <summary>
        /// Form16A, its quarterly variant, Form27D and Form16AA all open Frm_Rep16A; only the
        /// enumForm16A value passed in changes.
        /// </summary>
        private void mnuPrint16A_Click(object sender, EventArgs e)
        {
            this.p_ShowChild(new Frm_Rep16A(Frm_Rep16A.enumForm16A.Form16A));
        }

        private void mnuPrint16A_Qtr_Click(object sender, EventArgs e)
        {
            this.p_ShowChild(new Frm_Rep16A(Frm_Rep16A.enumForm16A.Form16A_Qtr));
        }

        private void mnuPrint27D_Click(object sender, EventArgs e)
        {
            this.p_ShowChild(new Frm_Rep16A(Frm_Rep16A.enumForm16A.Form27D));
        }

        private void mnuPrint16AA_Click(object sender, EventArgs e)
        {
            this.p_ShowChild(new Frm_Rep16A(Frm_Rep16A.enumForm16A.Form16AA));
        }

        private void mnuCIT_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so the using
            // block is what frees it once the dialog returns.
            using (Frm_CIT frmCIT = new Frm_CIT())
                frmCIT.ShowDialog(this);
        }

        private void mnuAll_Click(object sender, EventArgs e)
        {
            // An empty type leaves the view unfiltered, and p_ShowHeads then never stamps a type
            // on new rows.
            this.p_ShowHeads("All heads", "");
        }

        private void mnuSalHeads_Click(object sender, EventArgs e)
        {
            this.p_ShowHeads("Salary heads", "S");
        }

        private void mnuAllowances_Click(object sender, EventArgs e)
        {
            this.p_ShowHeads("Allowances", "A");
        }

        private void mnuPerkHeads_Click(object sender, EventArgs e)
        {
            this.p_ShowHeads("Perquisite heads", "P");
        }

        // An editable grid of the heads of one HeadType (all when strHeadType is empty); a row added takes that type.
        private void p_ShowHeads(string strTitle, string strHeadType)
        {
            // The filter text is built by concatenation, so "S" gives HeadType = 'S'. CurrentRows
            // keeps deleted rows out of the grid. The view reads the shared Head table, so edits
            // land directly in Mod_CompanyData.gb_dsData.
            DataView dvHeads = new DataView(Mod_CompanyData.gb_dsData.Tables["Head"], strHeadType == "" ? "" : "HeadType = '" + strHeadType + "'", "", DataViewRowState.CurrentRows);
            dvHeads.ListChanged += (sender, e) =>
            {
                // A row added through a filtered view starts with no HeadType, and once committed
                // it would fail the filter and drop out of sight. Only a null type is filled in,
                // so a value the user already entered is kept.
                if (e.ListChangedType == ListChangedType.ItemAdded && strHeadType != "" && dvHeads[e.NewIndex].Row.IsNull("HeadType"))
                    dvHeads[e.NewIndex]["HeadType"] = strHeadType;
            };
            // p_Save is passed as the save action rather than called here; nothing is written
            // until the report form invokes it.
            this.p_ShowChild(new Frm_Report(strTitle, dvHeads, Mod_CompanyData.p_Save));
        }

        private void mnuBackUpData_Click(object sender, EventArgs e)
        {
            // The dialog proposes the current company file's own name. The message appears only
            // when a file was chosen and the copy returned true, because f_BackUpData reports its
            // own failures.
            using (SaveFileDialog dlgSave = new SaveFileDialog { Filter = "Company data (*.xml)|*.xml", FileName = Path.GetFileName(Mod_GBVariables.gb_strDataPath) })
                if (dlgSave.ShowDialog(this) == DialogResult.OK && this.f_BackUpData(dlgSave.FileName))
                    MessageBox.Show("The data is backed up to " + dlgSave.FileName, Mod_GBVariables.gb_strErrorMsgTitle);
        }

        private void mnuRestoreData_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlgOpen = new OpenFileDialog { Filter = "Company data (*.xml)|*.xml" })
                if (dlgOpen.ShowDialog(this) == DialogResult.OK
                    && MessageBox.Show("The current company's data will be replaced by " + dlgOpen.FileName + ". Go on?", Mod_GBVariables.gb_strErrorMsgTitle, MessageBoxButtons.YesNo) == DialogResult.Yes
                    && this.f_RestoreData(dlgOpen.FileName))
                    MessageBox.Show("The data is restored.", Mod_GBVariables.gb_strErrorMsgTitle);
        }

        private void mnuRestoreCompany_Click(object sender, EventArgs e)
        {
            // No confirmation is asked here because f_RestoreCompany never overwrites an existing
            // file.
            using (OpenFileDialog dlgOpen = new OpenFileDialog { Filter = "Company data (*.xml)|*.xml" })
                if (dlgOpen.ShowDialog(this) == DialogResult.OK && this.f_RestoreCompany(dlgOpen.FileName))
                    MessageBox.Show("The company is restored and is now the current one.", Mod_GBVariables.gb_strErrorMsgTitle);
        }

        public bool f_BackUpData(string strPath)
        {
            try
            {
                // Overwrite is allowed, so backing up onto an earlier backup replaces it.
                File.Copy(Mod_GBVariables.gb_strDataPath, strPath, true);
                return true;
            }
            catch (Exception ex)
            {
                // The CTPLException is only constructed, not thrown; the false return is what
                // tells the caller to skip its success message.
                new CTPLException(ex.Message, Mod_GBVariables.gb_strErrorMsgTitle, CTPLException.enumErrorLevel.Fatal, this.Name, "f_BackUpData", Mod_GBVariables.gb_strErrorLogPath);
                return false;
            }
        }

        // The backup replaces the current company file, which is then loaded again.
        public bool f_RestoreData(string strPath)
        {
            try
            {
                // The copy comes before the reload. If p_Load then fails, the company file has
                // already been replaced and false is returned.
                File.Copy(strPath, Mod_GBVariables.gb_strDataPath, true);
                Mod_CompanyData.p_Load();
                return true;
            }
            catch (Exception ex)
            {
                new CTPLException(ex.Message, Mod_GBVariables.gb_strErrorMsgTitle, CTPLException.enumErrorLevel.Fatal, this.Name, "f_RestoreData", Mod_GBVariables.gb_strErrorLogPath);
                return false;
            }
        }

        // The backup is copied into the data folder under its own name and becomes the current company; a company file of that name is not replaced.
        public bool f_RestoreCompany(string strPath)
        {
            try
            {
                // Keeps the data folder and takes the backup's file name; for example, data path
                // C:\Data\A.xml and backup D:\Bk\B.xml give C:\Data\B.xml.
                string strTarget = Path.Combine(Path.GetDirectoryName(Mod_GBVariables.gb_strDataPath), Path.GetFileName(strPath));
                // With overwrite false, File.Copy throws IOException if a file of that name
                // exists, so the DataPath setting and the loaded data stay as they were.
                File.Copy(strPath, strTarget, false);
                // The setting is saved only after the copy succeeded, and before p_Load runs.
                Mod_GBVariables.p_SaveSetting("DataPath", strTarget);
                Mod_CompanyData.p_Load();
                return true;
            }
            catch (Exception ex)
            {
                new CTPLException(ex.Message, Mod_GBVariables.gb_strErrorMsgTitle, CTPLException.enumErrorLevel.Fatal, this.Name, "f_RestoreCompany", Mod_GBVariables.gb_strErrorLogPath);
                return false;
            }
        }

        // The program's settings as name and value; Save writes them to its config file, which is then read again.
        private void mnuConfig_Click(object sender, EventArgs e)
        {
            DataTable dtSettings = new DataTable();
            // Name is read-only and the view allows no new or deleted rows, so the save loop
            // writes back exactly the keys read here, with only their values changed.
            dtSettings.Columns.Add("Name").ReadOnly = true;
            dtSettings.Columns.Add("Value");
            foreach (string strKey in Mod_GBVariables.gb_cfgSettings.AppSettings.Settings.AllKeys)
                dtSettings.Rows.Add(strKey, Mod_GBVariables.f_Setting(strKey));
            dtSettings.DefaultView.AllowNew = false;
            dtSettings.DefaultView.AllowDelete = false;
            this.p_ShowChild(new Frm_Report("Configuration", dtSettings.DefaultView, () =>
            {
                foreach (DataRow dr in dtSettings.Rows)
                    Mod_GBVariables.p_SaveSetting((string)dr["Name"], dr["Value"] as string ?? "");
            }));
        }

        // Starts what a setting names, a program, document, folder or address, through the shell.
        public bool f_StartSetting(string strKey)
        {
            try
            {
                string strTarget = Mod_GBVariables.f_Setting(strKey);
                // An empty value raises an exception that the catch below logs, so it fails like
                // any other start error.
                if (strTarget == "")
                    throw new ConfigurationErrorsException("Setting " + strKey + " names nothing to start.");
                // A relative target is tried under the program folder first; for example, C:\App\
                // and Help\Index.chm give C:\App\Help\Index.chm. A rooted target comes back from
                // Path.Combine unchanged. If nothing exists at the combined path, the setting's
                // text is used as is, so it can name a URL or a program the shell can find.
                string strLocal = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strTarget);
                // UseShellExecute is set explicitly so documents, folders and URLs open through
                // their associated handler instead of being run as executables.
                Process.Start(new ProcessStartInfo(File.Exists(strLocal) || Directory.Exists(strLocal) ? strLocal : strTarget) { UseShellExecute = true });
                return true;
            }
            catch (Exception ex)
            {
                new CTPLException(ex.Message, Mod_GBVariables.gb_strErrorMsgTitle, CTPLException.enumErrorLevel.Fatal, this.Name, "f_StartSetting", Mod_GBVariables.gb_strErrorLogPath);
                return false;
            }
        }

        /// <summary>
        /// These handlers differ only in the settings key they pass; an empty value surfaces
        /// through f_StartSetting's error logging, not here.
        /// </summary>
        private void mnuPANApp_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("PANApp");
        }

        private void mnuPANCorrApp_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("PANCorrApp");
        }

        private void mnuTANApp_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("TANApp");
        }

        private void mnuTANCorrApp_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("TANCorrApp");
        }

        private void mnuChallan281_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("Challan281");
        }

        private void mnuPrintChallan17_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("PrintChallan17");
        }

        private void mnuPrintForm24C_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("PrintForm24C");
        }

        private void mnuCR_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("CR");
        }

        private void mnuChallanPrintUtility_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("ChallanPrintUtility");
        }

        private void mnuViewOtherForms_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("ViewOtherForms");
        }

        private void mnuNotepad_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("Notepad");
        }

        private void mnuCalculator_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("Calculator");
        }

        private void mnuLaunchNSDL_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("NSDL");
        }

        private void mnuPDFSigner_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("PDFSigner");
        }

        private void mnuInstallJava_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("InstallJava");
        }

        private void mnuAcrobatRdr_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("AcrobatRdr");
        }

        private void mnuMDACSetup_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("MDACSetup");
        }

        private void mnuHelpCenter_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("HelpCenter");
        }

        private void mnuOnlineSrv_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("OnlineSrv");
        }

        private void mnuSendFeedback_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("SendFeedback");
        }

        private void mnuUpdate_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("Update");
        }

        private void mnuListOfFacCenter_Click(object sender, EventArgs e)
        {
            this.f_StartSetting("ListOfFacCenter");
        }

        private void mnuCheckForUpdate_Click(object sender, EventArgs e)
        {
            // f_CheckForUpdate has no catch of its own, so network errors and a malformed version
            // string are handled here.
            try
            {
                MessageBox.Show(this.f_CheckForUpdate(), Mod_GBVariables.gb_strErrorMsgTitle);
            }
            catch (Exception ex)
            {
                new CTPLException(ex.Message, Mod_GBVariables.gb_strErrorMsgTitle, CTPLException.enumErrorLevel.Fatal, this.Name, "mnuCheckForUpdate_Click", Mod_GBVariables.gb_strErrorLogPath);
            }
        }

        public string f_CheckForUpdate()
        {
            // The Version constructor throws on text that is not two to four dot-separated
            // numbers.
            Version verLatest = new Version(Cls_OnlineSrv.f_GetLatestVersion(Mod_GBVariables.gb_strUpdateUrl));
            Version verOwn = Assembly.GetExecutingAssembly().GetName().Version;
            if (verLatest > verOwn)
                return "Version " + verLatest + " is out; this is version " + verOwn + ".";
            return "SureTDSEnt22 " + verOwn + " is up to date.";
        }

        private void mnuAboutUs_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this.f_AboutText(), "About SureTDSEnt22");
        }

        public string f_AboutText()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            AssemblyCopyrightAttribute attCopyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyCopyrightAttribute));
            return asm.GetName().Name + Environment.NewLine + "Version " + asm.GetName().Version + Environment.NewLine + attCopyright.Copyright;
        }
    }
}
