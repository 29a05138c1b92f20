using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Windows.Forms;
using System;


namespace SureTDSEnt22
{
	public partial class Frm_Rep12BA : System.Windows.Forms.Form
	{
		internal virtual System.Windows.Forms.MaskedTextBox mskDateofIssue {
			get { return _mskDateofIssue; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				KeyPressEventHandler nameKeyPressHandler = txtName_KeyPress;
				EventHandler nameGotFocusHandler = txtName_GotFocus;
				CancelEventHandler validatingHandler = mskDateofIssue_Validating;
				KeyPressEventHandler dateKeyPressHandler = mskDateofIssue_KeyPressEvent;
				if (_mskDateofIssue != null) {
					_mskDateofIssue.KeyPress -= nameKeyPressHandler;
					_mskDateofIssue.GotFocus -= nameGotFocusHandler;
					_mskDateofIssue.Validating -= validatingHandler;
					_mskDateofIssue.KeyPress -= dateKeyPressHandler;
				}
				_mskDateofIssue = value;
				if (_mskDateofIssue != null) {
					_mskDateofIssue.KeyPress += nameKeyPressHandler;
					_mskDateofIssue.GotFocus += nameGotFocusHandler;
					_mskDateofIssue.Validating += validatingHandler;
					_mskDateofIssue.KeyPress += dateKeyPressHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.PictureBox pic12BA {
			get { return _pic12BA; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_pic12BA = value;
			}
		}
	}
}
