/*
 * f_ResetExportVariables clears the issue date and the certificate counter that f_Export fills.
 * f_Export calls it first, so each export counts from zero instead of adding to the previous run's
 * total. On an exception it reports through CTPLException and returns false.
 */
namespace SureTDSEnt22
{
    using CTPLDotNetLib;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_Rep16A : Form
    {
        public bool f_ResetExportVariables()
        {
            try
            {
                this.strIndIssueDates = null;
                this.intCounter = 0;
                return true;
            }
            catch (Exception exception)
            {
                ProjectData.SetProjectError(exception);
                new CTPLException(exception.Message, Mod_GBVariables.gb_strErrorMsgTitle, CTPLException.enumErrorLevel.Fatal, this.Name, "f_ResetExportVariables", Mod_GBVariables.gb_strErrorLogPath);
                ProjectData.ClearProjectError();
                return false;
            }
        }
    }
}
