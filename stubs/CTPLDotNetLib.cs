// Stand-in for the maker's CTPLDotNetLib, which no package registry serves: the members SureTDSEnt22 calls.
// A CTPLException writes a dated line to the error log and, while the program's message loop runs, shows its message.
using System;
using System.IO;
using System.Windows.Forms;

namespace CTPLDotNetLib
{
    public class CTPLException : Exception
    {
        public enum enumErrorLevel
        {
            Fatal = 1
        }

        public CTPLException(string strMessage, string strTitle, enumErrorLevel enumLevel, string strFormName, string strProcName, string strLogPath) : base(strMessage)
        {
            File.AppendAllText(strLogPath, string.Format("{0:dd/MM/yyyy HH:mm:ss}\t{1}\t{2}\t{3}\t{4}{5}", DateTime.Now, enumLevel, strFormName, strProcName, strMessage, Environment.NewLine));
            if (Application.MessageLoop)
                MessageBox.Show(strMessage, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
