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
            bool flag2;
            try
            {
                flag2 = true;
                this.strIndIssueDates = null;
                this.intCounter = 0;
                return flag2;
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                Exception exception = exception1;
                flag2 = false;
                exception = new CTPLException(exception.Message, Mod_GBVariables.gb_strErrorMsgTitle, CTPLException.enumErrorLevel.Fatal, this.Name, "f_ResetExportVariables", Mod_GBVariables.gb_strErrorLogPath);
                ProjectData.ClearProjectError();
                return flag2;
            }
        }
    }
}
