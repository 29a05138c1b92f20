/*
 * Wraps each designer menu field in a property whose setter moves that item's Click subscription
 * to the matching handler on this form. InitializeComponent assigns every item through these
 * properties, for example this.mnuCIT = new MenuCommand("CIT (TDS) address"), so handlers are
 * attached while the menu is built and no separate wiring step is needed. Each setter detaches the
 * handler from the previous item before it stores the new one and attaches to it. The current item
 * therefore raises its handler once per click, and a replaced item stops calling into the form.
 */
using System;
using System.Windows.Forms;
using CT.OnlineSrv;
using System.Drawing.Printing;

namespace SureTDSEnt22
{
    public partial class Frm_MDI : System.Windows.Forms.Form
    {
        #region "Property"

        /// <summary>
        /// Public and virtual, so a derived form may override it. InitializeComponent's assignment
        /// then dispatches to the override's setter, and that override decides whether
        /// mnuListOfPartieswoPAN_Click gets attached to the "Parties without PAN" item of the Lists
        /// submenu.
        /// </summary>
        public virtual Crownwood.Magic.Menus.MenuCommand mnuListOfPartieswoPAN {
			get { return _mnuListOfPartieswoPAN ; }
			// Synchronized makes the setter lock on this form instance, so concurrent assignments
			// cannot interleave their detach and attach steps. The getter takes no lock, and any
			// other code that locks on the form object contends with every setter in this region.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				// A fresh delegate on each call still removes the earlier subscription, because
				// delegate equality compares the target object and method rather than delegate
				// identity.
				System.EventHandler handler = new System.EventHandler(mnuListOfPartieswoPAN_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuListOfPartieswoPAN ;
				// On the first assignment from InitializeComponent the field is still unset, so
				// nothing is detached then.
				if (tmp != null) {
					// Without this detach, the old item would keep invoking
					// mnuListOfPartieswoPAN_Click after being replaced, and both items would raise
					// the handler.
					tmp.Click -= handler;
				}
				_mnuListOfPartieswoPAN = value;
				// Read back from the field, so the item that gets the handler is exactly the one
				// the getter returns.
				tmp = _mnuListOfPartieswoPAN ;
				// Assigning null leaves no subscription at all. Assigning the same item again
				// detaches and then reattaches it, so it still has exactly one.
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// Last entry of the Certificates menu, "CIT (TDS) address". Its Click reaches mnuCIT_Click
		/// only through the subscription this setter keeps.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuCIT {
			get { return _mnuCIT ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuCIT_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuCIT ;
				// Trace: on the first set from InitializeComponent, tmp is null, so only the
				// attach below runs and the new item gets one handler.
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuCIT = value;
				tmp = _mnuCIT ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// Last direct entry of the Reports menu, after the employee and acknowledgement reports.
		/// It uses the same detach-then-attach wiring, routed to mnuControlChart_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuControlChart {
			get { return _mnuControlChart ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuControlChart_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuControlChart ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuControlChart = value;
				tmp = _mnuControlChart ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The Certificates "Form 16A" item. Swapping in item B after item A leaves A silent and
		/// makes only B raise mnuPrint16A_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuPrint16A {
			get { return _mnuPrint16A ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuPrint16A_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuPrint16A ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuPrint16A = value;
				tmp = _mnuPrint16A ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The quarterly Form 16A item, wired to its own handler mnuPrint16A_Qtr_Click, separate
		/// from the one mnuPrint16A uses.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuPrint16A_Qtr {
			get { return _mnuPrint16A_Qtr ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuPrint16A_Qtr_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuPrint16A_Qtr ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuPrint16A_Qtr = value;
				tmp = _mnuPrint16A_Qtr ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// Public virtual, like mnuPrint16 and mnuPrint12BA. An override replaces this wiring for
		/// mnuPrint27D_Click even during InitializeComponent, because virtual dispatch already
		/// applies in the base constructor.
		/// </summary>
		public virtual Crownwood.Magic.Menus.MenuCommand mnuPrint27D {
			// The setter works on the field directly, so an override of only the getter does not
			// change which item carries the handler.
			get { return _mnuPrint27D ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuPrint27D_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuPrint27D ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuPrint27D = value;
				tmp = _mnuPrint27D ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// First Certificates entry, "Form 16"; its Click goes to mnuPrint16_Click.
		/// </summary>
		public virtual Crownwood.Magic.Menus.MenuCommand mnuPrint16 {
			get { return _mnuPrint16 ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuPrint16_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuPrint16 ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuPrint16 = value;
				tmp = _mnuPrint16 ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "Form 16AA" item. Being private, it can only be swapped by code in this form, which
		/// also moves the mnuPrint16AA_Click subscription.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuPrint16AA {
			get { return _mnuPrint16AA ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuPrint16AA_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuPrint16AA ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuPrint16AA = value;
				tmp = _mnuPrint16AA ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "Form 12BA" item. Because the property is virtual, the setter that runs from
		/// InitializeComponent is the most derived one.
		/// </summary>
		public virtual Crownwood.Magic.Menus.MenuCommand mnuPrint12BA {
			get { return _mnuPrint12BA ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuPrint12BA_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuPrint12BA ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuPrint12BA = value;
				tmp = _mnuPrint12BA ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// First Forms-menu entry, "PAN application", routed to mnuPANApp_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuPANApp {
			get { return _mnuPANApp ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuPANApp_Click);
				// Captured before the field changes, so the detach targets the outgoing item and
				// not the new value.
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuPANApp ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuPANApp = value;
				tmp = _mnuPANApp ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "PAN correction" item; its subscription moves with the item on every assignment.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuPANCorrApp {
			get { return _mnuPANCorrApp ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuPANCorrApp_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuPANCorrApp ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuPANCorrApp = value;
				tmp = _mnuPANCorrApp ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "TAN application" item, wired to mnuTANApp_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuTANApp {
			get { return _mnuTANApp ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuTANApp_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuTANApp ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuTANApp = value;
				tmp = _mnuTANApp ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "TAN correction" item. Assigning null here only detaches mnuTANCorrApp_Click from
		/// the current item and leaves the field empty.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuTANCorrApp {
			get { return _mnuTANCorrApp ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuTANCorrApp_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuTANCorrApp ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuTANCorrApp = value;
				tmp = _mnuTANCorrApp ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// "Challan 281" under Forms, distinct from the 24Q to 27EQ items of the Reports Challan
		/// submenu.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuChallan281 {
			get { return _mnuChallan281 ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuChallan281_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuChallan281 ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuChallan281 = value;
				tmp = _mnuChallan281 ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "Challan 17" item, wired to mnuPrintChallan17_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuPrintChallan17 {
			get { return _mnuPrintChallan17 ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuPrintChallan17_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuPrintChallan17 ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuPrintChallan17 = value;
				tmp = _mnuPrintChallan17 ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "Form 24C" item. The lock this setter takes is the same form-wide lock every other
		/// setter here uses, so swaps of different items still run one at a time.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuPrintForm24C {
			get { return _mnuPrintForm24C ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuPrintForm24C_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuPrintForm24C ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuPrintForm24C = value;
				tmp = _mnuPrintForm24C ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "CR" item under Forms; its Click goes to mnuCR_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuCR {
			get { return _mnuCR ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuCR_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuCR ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuCR = value;
				tmp = _mnuCR ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "Challan print utility" item, routed to mnuChallanPrintUtility_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuChallanPrintUtility {
			get { return _mnuChallanPrintUtility ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuChallanPrintUtility_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuChallanPrintUtility ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuChallanPrintUtility = value;
				tmp = _mnuChallanPrintUtility ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The Help menu's "Online services" item; its Click is handled by mnuOnlineSrv_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuOnlineSrv {
			get { return _mnuOnlineSrv ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuOnlineSrv_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuOnlineSrv ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuOnlineSrv = value;
				tmp = _mnuOnlineSrv ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The Utilities "PDF signer" item, wired to mnuPDFSigner_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuPDFSigner {
			get { return _mnuPDFSigner ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuPDFSigner_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuPDFSigner ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuPDFSigner = value;
				tmp = _mnuPDFSigner ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The Utilities "Restore data" item, kept apart from mnuRestoreCompany so each has its own
		/// handler.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuRestoreData {
			get { return _mnuRestoreData ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				// Bound to this instance's mnuRestoreData_Click, so a removal only matches
				// subscriptions made by this same Frm_MDI, never those of another instance.
				System.EventHandler handler = new System.EventHandler(mnuRestoreData_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuRestoreData ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuRestoreData = value;
				tmp = _mnuRestoreData ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "Restore company" item, routed to mnuRestoreCompany_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuRestoreCompany {
			get { return _mnuRestoreCompany ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuRestoreCompany_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuRestoreCompany ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuRestoreCompany = value;
				tmp = _mnuRestoreCompany ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The Utilities "Notepad" item, wired to mnuNotepad_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuNotepad {
			get { return _mnuNotepad ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuNotepad_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuNotepad ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuNotepad = value;
				tmp = _mnuNotepad ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "Calculator" item, wired to mnuCalculator_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuCalculator {
			get { return _mnuCalculator ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuCalculator_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuCalculator ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuCalculator = value;
				tmp = _mnuCalculator ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The Help "Send feedback" item; its Click reaches mnuSendFeedback_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuSendFeedback {
			get { return _mnuSendFeedback ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuSendFeedback_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuSendFeedback ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuSendFeedback = value;
				tmp = _mnuSendFeedback ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// First Masters entry, "All heads", wired to mnuAll_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuAll {
			get { return _mnuAll ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuAll_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuAll ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuAll = value;
				tmp = _mnuAll ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "Salary heads" item, routed to mnuSalHeads_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuSalHeads {
			get { return _mnuSalHeads ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuSalHeads_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuSalHeads ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuSalHeads = value;
				tmp = _mnuSalHeads ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "Allowances" item, wired to mnuAllowances_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuAllowances {
			get { return _mnuAllowances ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuAllowances_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuAllowances ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuAllowances = value;
				tmp = _mnuAllowances ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "Perquisite heads" item, wired to mnuPerkHeads_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuPerkHeads {
			get { return _mnuPerkHeads ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuPerkHeads_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuPerkHeads ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuPerkHeads = value;
				tmp = _mnuPerkHeads ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// First Utilities entry, "Back up data"; its Click goes to mnuBackUpData_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuBackUpData {
			get { return _mnuBackUpData ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuBackUpData_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuBackUpData ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuBackUpData = value;
				tmp = _mnuBackUpData ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "NSDL utility" item; its Click goes to mnuLaunchNSDL_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuLaunchNSDL {
			get { return _mnuLaunchNSDL ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuLaunchNSDL_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuLaunchNSDL ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuLaunchNSDL = value;
				tmp = _mnuLaunchNSDL ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// Last Help entry, "About us", wired to mnuAboutUs_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuAboutUs {
			get { return _mnuAboutUs ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuAboutUs_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuAboutUs ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuAboutUs = value;
				tmp = _mnuAboutUs ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		private Crownwood.Magic.Menus.MenuCommand mnuSureTDSManual {
			get { return _mnuSureTDSManual ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_mnuSureTDSManual = value;
			}
		}

		/// <summary>
		/// The Help "Help centre" item, routed to mnuHelpCenter_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuHelpCenter {
			get { return _mnuHelpCenter ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuHelpCenter_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuHelpCenter ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuHelpCenter = value;
				tmp = _mnuHelpCenter ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "List of facilitation centres" item; its Click goes to mnuListOfFacCenter_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuListOfFacCenter {
			get { return _mnuListOfFacCenter ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuListOfFacCenter_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuListOfFacCenter ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuListOfFacCenter = value;
				tmp = _mnuListOfFacCenter ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// Last Forms entry, "Other forms", wired to mnuViewOtherForms_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuViewOtherForms {
			get { return _mnuViewOtherForms ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuViewOtherForms_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuViewOtherForms ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuViewOtherForms = value;
				tmp = _mnuViewOtherForms ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "Update" item, separate from "Check for update", with each item having its own
		/// handler.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuUpdate {
			get { return _mnuUpdate ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuUpdate_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuUpdate ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuUpdate = value;
				tmp = _mnuUpdate ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "Check for update" item, wired to mnuCheckForUpdate_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuCheckForUpdate {
			get { return _mnuCheckForUpdate ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuCheckForUpdate_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuCheckForUpdate ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuCheckForUpdate = value;
				tmp = _mnuCheckForUpdate ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The Utilities "Configuration" item, routed to mnuConfig_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuConfig {
			get { return _mnuConfig ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuConfig_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuConfig ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuConfig = value;
				tmp = _mnuConfig ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "Install Java" item, wired to mnuInstallJava_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuInstallJava {
			get { return _mnuInstallJava ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuInstallJava_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuInstallJava ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuInstallJava = value;
				tmp = _mnuInstallJava ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// The "Acrobat Reader" item, routed to mnuAcrobatRdr_Click.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuAcrobatRdr {
			get { return _mnuAcrobatRdr ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuAcrobatRdr_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuAcrobatRdr ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuAcrobatRdr = value;
				tmp = _mnuAcrobatRdr ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		/// <summary>
		/// Last Utilities entry, "MDAC setup". After InitializeComponent it holds that item with
		/// mnuMDACSetup_Click attached once.
		/// </summary>
		private Crownwood.Magic.Menus.MenuCommand mnuMDACSetup {
			get { return _mnuMDACSetup ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(mnuMDACSetup_Click);
				Crownwood.Magic.Menus.MenuCommand tmp = _mnuMDACSetup ;
				if (tmp != null) {
					tmp.Click -= handler;
				}
				_mnuMDACSetup = value;
				tmp = _mnuMDACSetup ;
				if (tmp != null) {
					tmp.Click += handler;
				}
			}
		}

		#endregion "Property."
    }
}
