/*
 * The mskDateofIssue setter moves its four handlers (Enter-to-next, select-all on focus, date
 * validation and the digit-only filter) off the old control and onto the new one. Replacing the
 * control therefore never leaves handlers on both controls or attaches them twice. pic12BA's
 * setter only stores the value.
 */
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
				if (_mskDateofIssue != null) {
					_mskDateofIssue.KeyPress -= txtName_KeyPress;
					_mskDateofIssue.GotFocus -= txtName_GotFocus;
					_mskDateofIssue.Validating -= mskDateofIssue_Validating;
					_mskDateofIssue.KeyPress -= mskDateofIssue_KeyPressEvent;
				}
				_mskDateofIssue = value;
				// Assigning null is allowed and just detaches the handlers from the old control.
				if (_mskDateofIssue != null) {
					_mskDateofIssue.KeyPress += txtName_KeyPress;
					_mskDateofIssue.GotFocus += txtName_GotFocus;
					_mskDateofIssue.Validating += mskDateofIssue_Validating;
					_mskDateofIssue.KeyPress += mskDateofIssue_KeyPressEvent;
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
