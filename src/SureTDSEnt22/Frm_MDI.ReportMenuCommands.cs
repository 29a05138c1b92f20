/*
 * Wraps each report and list menu command in a property whose setter keeps that command's Click
 * event wired to the Frm_MDI handler named after the property. Each assignment detaches the
 * handler from the previous command, stores the new one, then attaches the handler to it, so each
 * property delivers clicks from only its current command; assigning null just unhooks. The setters
 * carry MethodImplOptions.Synchronized, which for instance members locks on the form object, so
 * assignments on one form run one at a time. The getters take no lock and return whatever was last
 * stored. The commands come in sets with 24Q, 26Q, 27Q and 27EQ variants, followed by employee,
 * deductee and party lists.
 */
using System;
using Crownwood.Magic.Menus;

namespace SureTDSEnt22
{
public partial class Frm_MDI
{
    /// <summary>
    /// Clicks on the stored command reach mnuChallan24Q_Click. The handler is removed before the
    /// field is overwritten, because afterwards the old command could no longer be reached to
    /// unhook it and would keep firing into this form.
    /// </summary>
    private MenuCommand mnuChallan24Q
    {
        get
        {
            return _mnuChallan24Q;
        }
        // The lock taken by Synchronized is the form object itself, so this setter also waits for,
        // and blocks, any other code that locks on this form, not only the other setters here.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // The check matters on the first assignment and after a null one: there is no previous
            // command, and removing a handler through a null reference would throw
            // NullReferenceException.
            if (_mnuChallan24Q != null)
                _mnuChallan24Q.Click -=
                    new System.EventHandler(mnuChallan24Q_Click);
            _mnuChallan24Q = value;
            if (_mnuChallan24Q != null)
                _mnuChallan24Q.Click +=
                    new System.EventHandler(mnuChallan24Q_Click);
        }
    }

    /// <summary>
    /// Assigning the command already stored here is harmless. The handler is removed and added
    /// back, so it stays subscribed once and mnuChallan26Q_Click runs once per click.
    /// </summary>
    private MenuCommand mnuChallan26Q
    {
        get
        {
            return _mnuChallan26Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // The delegate created for removal is a new object, yet it matches the one added
            // earlier because delegates compare equal when their target and method are the same.
            if (_mnuChallan26Q != null)
                _mnuChallan26Q.Click -=
                    new System.EventHandler(mnuChallan26Q_Click);
            _mnuChallan26Q = value;
            if (_mnuChallan26Q != null)
                _mnuChallan26Q.Click +=
                    new System.EventHandler(mnuChallan26Q_Click);
        }
    }

    /// <summary>
    /// Setting null detaches mnuChallan27Q_Click from the previous command and attaches nothing;
    /// that command can stay on a menu, but its clicks no longer reach this form.
    /// </summary>
    private MenuCommand mnuChallan27Q
    {
        get
        {
            return _mnuChallan27Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuChallan27Q != null)
                _mnuChallan27Q.Click -=
                    new System.EventHandler(mnuChallan27Q_Click);
            _mnuChallan27Q = value;
            if (_mnuChallan27Q != null)
                _mnuChallan27Q.Click +=
                    new System.EventHandler(mnuChallan27Q_Click);
        }
    }
    /// <summary>
    /// Unlike most of these, this property is public and virtual. A derived form that overrides the
    /// setter replaces the wiring below, so the override must attach mnuChallan27EQ_Click itself or
    /// call the base setter, or the entry does nothing when clicked.
    /// </summary>
    public virtual MenuCommand mnuChallan27EQ
    {
        get
        {
            return _mnuChallan27EQ;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuChallan27EQ != null)
                _mnuChallan27EQ.Click -= mnuChallan27EQ_Click;
            _mnuChallan27EQ = value;
            if (_mnuChallan27EQ != null)
                _mnuChallan27EQ.Click += mnuChallan27EQ_Click;
        }
    }

    /// <summary>
    /// Being public, this command can be swapped by code outside the form. The setter moves
    /// mnuEmpDedWiseReports_Click to the replacement, so callers never touch the Click event
    /// directly.
    /// </summary>
    public virtual MenuCommand mnuEmpDedWiseReports
    {
        get
        {
            return _mnuEmpDedWiseReports;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuEmpDedWiseReports != null)
                _mnuEmpDedWiseReports.Click -=
                    new System.EventHandler(mnuEmpDedWiseReports_Click);
            _mnuEmpDedWiseReports = value;
            if (_mnuEmpDedWiseReports != null)
                _mnuEmpDedWiseReports.Click +=
                    new System.EventHandler(mnuEmpDedWiseReports_Click);
        }
    }

    /// <summary>
    /// Only the setter is synchronized. A read running while another thread sets the property
    /// returns either the old or the new command, since a reference read is atomic.
    /// </summary>
    public virtual MenuCommand mnuEmpSalaryReport
    {
        get
        {
            return _mnuEmpSalaryReport;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuEmpSalaryReport != null)
                _mnuEmpSalaryReport.Click -=
                    mnuEmpSalaryReport_Click;
            _mnuEmpSalaryReport = value;
            if (_mnuEmpSalaryReport != null)
                _mnuEmpSalaryReport.Click +=
                    mnuEmpSalaryReport_Click;
        }
    }

    /// <summary>
    /// If one MenuCommand is stored in two of these properties, a click runs both handlers.
    /// Clearing one property removes only its own handler and leaves the other subscribed.
    /// </summary>
    public virtual MenuCommand mnuReport_AckDetails
    {
        get
        {
            return _mnuReport_AckDetails;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuReport_AckDetails != null)
                _mnuReport_AckDetails.Click -=
                    mnuReport_AckDetails_Click;
            _mnuReport_AckDetails = value;
            if (_mnuReport_AckDetails != null)
                _mnuReport_AckDetails.Click +=
                    mnuReport_AckDetails_Click;
        }
    }

    /// <summary>
    /// The ChallanTDS commands form a second 24Q/26Q/27Q/27EQ set with handlers of their own;
    /// reassigning one leaves the matching Challan command and its handler untouched.
    /// </summary>
    private MenuCommand mnuChallanTDS24Q
    {
        get
        {
            return _mnuChallanTDS24Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuChallanTDS24Q != null)
                _mnuChallanTDS24Q.Click -=
                    new System.EventHandler(mnuChallanTDS24Q_Click);
            _mnuChallanTDS24Q = value;
            if (_mnuChallanTDS24Q != null)
                _mnuChallanTDS24Q.Click +=
                    new System.EventHandler(mnuChallanTDS24Q_Click);
        }
    }
    /// <summary>
    /// The subscription makes the command hold a reference to this form through
    /// mnuChallanTDS26Q_Click. A command that outlives the form keeps the form reachable until this
    /// property is set to null or to another command.
    /// </summary>
    private MenuCommand mnuChallanTDS26Q
    {
        get
        {
            return _mnuChallanTDS26Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuChallanTDS26Q != null)
                _mnuChallanTDS26Q.Click -=
                    new System.EventHandler(mnuChallanTDS26Q_Click);
            _mnuChallanTDS26Q = value;
            if (_mnuChallanTDS26Q != null)
                _mnuChallanTDS26Q.Click +=
                    new System.EventHandler(mnuChallanTDS26Q_Click);
        }
    }
    /// <summary>
    /// Code that assigns commands here can run more than once without doubling
    /// mnuChallanTDS27Q_Click, because every assignment unhooks before it hooks.
    /// </summary>
    private MenuCommand mnuChallanTDS27Q
    {
        get
        {
            return _mnuChallanTDS27Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuChallanTDS27Q != null)
                _mnuChallanTDS27Q.Click -=
                    new System.EventHandler(mnuChallanTDS27Q_Click);
            _mnuChallanTDS27Q = value;
            if (_mnuChallanTDS27Q != null)
                _mnuChallanTDS27Q.Click +=
                    new System.EventHandler(mnuChallanTDS27Q_Click);
        }
    }
    /// <summary>
    /// Public and virtual like mnuChallan27EQ, so an override has to keep mnuChallanTDS27EQ_Click
    /// attached to whatever command it stores.
    /// </summary>
    public virtual MenuCommand mnuChallanTDS27EQ
    {
        get
        {
            return _mnuChallanTDS27EQ;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuChallanTDS27EQ != null)
                _mnuChallanTDS27EQ.Click -= mnuChallanTDS27EQ_Click;
            _mnuChallanTDS27EQ = value;
            if (_mnuChallanTDS27EQ != null)
                _mnuChallanTDS27EQ.Click += mnuChallanTDS27EQ_Click;
        }
    }

    /// <summary>
    /// The InProcessDeduction commands repeat the four-variant pattern. Assigning a command here
    /// does not clear it from any other property that also holds it.
    /// </summary>
    private MenuCommand mnuInProcessDeduction24Q
    {
        get
        {
            return _mnuInProcessDeduction24Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuInProcessDeduction24Q != null)
                _mnuInProcessDeduction24Q.Click -=
                    new System.EventHandler(mnuInProcessDeduction24Q_Click);
            _mnuInProcessDeduction24Q = value;
            if (_mnuInProcessDeduction24Q != null)
                _mnuInProcessDeduction24Q.Click +=
                    new System.EventHandler(mnuInProcessDeduction24Q_Click);
        }
    }

    /// <summary>
    /// After a different command is assigned, clicks on the earlier one no longer reach
    /// mnuInProcessDeduction26Q_Click through this property.
    /// </summary>
    private MenuCommand mnuInProcessDeduction26Q
    {
        get
        {
            return _mnuInProcessDeduction26Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuInProcessDeduction26Q != null)
                _mnuInProcessDeduction26Q.Click -=
                    new System.EventHandler(mnuInProcessDeduction26Q_Click);
            _mnuInProcessDeduction26Q = value;
            if (_mnuInProcessDeduction26Q != null)
                _mnuInProcessDeduction26Q.Click +=
                    new System.EventHandler(mnuInProcessDeduction26Q_Click);
        }
    }

    /// <summary>
    /// The setter only changes the Click subscription. The old command's text, visibility and place
    /// on a menu are left as they were.
    /// </summary>
    private MenuCommand mnuInProcessDeduction27Q
    {
        get
        {
            return _mnuInProcessDeduction27Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuInProcessDeduction27Q != null)
                _mnuInProcessDeduction27Q.Click -=
                    new System.EventHandler(mnuInProcessDeduction27Q_Click);
            _mnuInProcessDeduction27Q = value;
            if (_mnuInProcessDeduction27Q != null)
                _mnuInProcessDeduction27Q.Click +=
                    new System.EventHandler(mnuInProcessDeduction27Q_Click);
        }
    }

    /// <summary>
    /// Public and virtual, yet it removes and adds with explicit delegates, unlike the other 27EQ
    /// properties; both styles behave the same.
    /// </summary>
    public virtual MenuCommand mnuInProcessDeduction27EQ
    {
        get
        {
            return _mnuInProcessDeduction27EQ;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuInProcessDeduction27EQ != null)
                _mnuInProcessDeduction27EQ.Click -=
                    new System.EventHandler(mnuInProcessDeduction27EQ_Click);
            _mnuInProcessDeduction27EQ = value;
            if (_mnuInProcessDeduction27EQ != null)
                _mnuInProcessDeduction27EQ.Click +=
                    new System.EventHandler(mnuInProcessDeduction27EQ_Click);
        }
    }

    /// <summary>
    /// The DeductionInterest set is private throughout, so only this form can rebind it.
    /// mnuDeductionInterest24Q_Click follows whichever command is stored here.
    /// </summary>
    private MenuCommand mnuDeductionInterest24Q
    {
        get
        {
            return _mnuDeductionInterest24Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuDeductionInterest24Q != null)
                _mnuDeductionInterest24Q.Click -=
                    new System.EventHandler(mnuDeductionInterest24Q_Click);
            _mnuDeductionInterest24Q = value;
            if (_mnuDeductionInterest24Q != null)
                _mnuDeductionInterest24Q.Click +=
                    new System.EventHandler(mnuDeductionInterest24Q_Click);
        }
    }

    /// <summary>
    /// The getter returns exactly the instance last assigned, including null, so callers must allow
    /// for an unbound entry.
    /// </summary>
    private MenuCommand mnuDeductionInterest26Q
    {
        get
        {
            return _mnuDeductionInterest26Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuDeductionInterest26Q != null)
                _mnuDeductionInterest26Q.Click -=
                    new System.EventHandler(mnuDeductionInterest26Q_Click);
            _mnuDeductionInterest26Q = value;
            if (_mnuDeductionInterest26Q != null)
                _mnuDeductionInterest26Q.Click +=
                    new System.EventHandler(mnuDeductionInterest26Q_Click);
        }
    }

    /// <summary>
    /// The setter does not place the command on any menu; it only links its Click to
    /// mnuDeductionInterest27Q_Click.
    /// </summary>
    private MenuCommand mnuDeductionInterest27Q
    {
        get
        {
            return _mnuDeductionInterest27Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuDeductionInterest27Q != null)
                _mnuDeductionInterest27Q.Click -=
                    new System.EventHandler(mnuDeductionInterest27Q_Click);
            _mnuDeductionInterest27Q = value;
            if (_mnuDeductionInterest27Q != null)
                _mnuDeductionInterest27Q.Click +=
                    new System.EventHandler(mnuDeductionInterest27Q_Click);
        }
    }

    /// <summary>
    /// Private, unlike the 27EQ entries of the Challan, ChallanTDS, InProcessDeduction and XL sets,
    /// so a derived form can neither override nor replace this command.
    /// </summary>
    private MenuCommand mnuDeductionInterest27EQ
    {
        get
        {
            return _mnuDeductionInterest27EQ;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuDeductionInterest27EQ != null)
                _mnuDeductionInterest27EQ.Click -=
                    new System.EventHandler(mnuDeductionInterest27EQ_Click);
            _mnuDeductionInterest27EQ = value;
            if (_mnuDeductionInterest27EQ != null)
                _mnuDeductionInterest27EQ.Click +=
                    new System.EventHandler(mnuDeductionInterest27EQ_Click);
        }
    }

    /// <summary>
    /// The DelayedDeduction set follows the same unhook, store, hook order; reversing the first two
    /// steps would leave the old command wired to mnuDelayedDeduction24Q_Click.
    /// </summary>
    private MenuCommand mnuDelayedDeduction24Q
    {
        get
        {
            return _mnuDelayedDeduction24Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuDelayedDeduction24Q != null)
                _mnuDelayedDeduction24Q.Click -=
                    new System.EventHandler(mnuDelayedDeduction24Q_Click);
            _mnuDelayedDeduction24Q = value;
            if (_mnuDelayedDeduction24Q != null)
                _mnuDelayedDeduction24Q.Click +=
                    new System.EventHandler(mnuDelayedDeduction24Q_Click);
        }
    }

    /// <summary>
    /// Assigning null here is the way to break the link between a command and
    /// mnuDelayedDeduction26Q_Click without supplying a replacement.
    /// </summary>
    private MenuCommand mnuDelayedDeduction26Q
    {
        get
        {
            return _mnuDelayedDeduction26Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuDelayedDeduction26Q != null)
                _mnuDelayedDeduction26Q.Click -=
                    new System.EventHandler(mnuDelayedDeduction26Q_Click);
            _mnuDelayedDeduction26Q = value;
            if (_mnuDelayedDeduction26Q != null)
                _mnuDelayedDeduction26Q.Click +=
                    new System.EventHandler(mnuDelayedDeduction26Q_Click);
        }
    }

    /// <summary>
    /// Because the removal runs under the form lock, two threads swapping this command cannot both
    /// unhook the same old command and leave the handler attached twice.
    /// </summary>
    private MenuCommand mnuDelayedDeduction27Q
    {
        get
        {
            return _mnuDelayedDeduction27Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuDelayedDeduction27Q != null)
                _mnuDelayedDeduction27Q.Click -=
                    new System.EventHandler(mnuDelayedDeduction27Q_Click);
            _mnuDelayedDeduction27Q = value;
            if (_mnuDelayedDeduction27Q != null)
                _mnuDelayedDeduction27Q.Click +=
                    new System.EventHandler(mnuDelayedDeduction27Q_Click);
        }
    }

    /// <summary>
    /// Private and non-virtual, so mnuDelayedDeduction27EQ_Click always travels with the command
    /// stored here.
    /// </summary>
    private MenuCommand mnuDelayedDeduction27EQ
    {
        get
        {
            return _mnuDelayedDeduction27EQ;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuDelayedDeduction27EQ != null)
                _mnuDelayedDeduction27EQ.Click -=
                    new System.EventHandler(mnuDelayedDeduction27EQ_Click);
            _mnuDelayedDeduction27EQ = value;
            if (_mnuDelayedDeduction27EQ != null)
                _mnuDelayedDeduction27EQ.Click +=
                    new System.EventHandler(mnuDelayedDeduction27EQ_Click);
        }
    }

    /// <summary>
    /// The LateDeduction set repeats the pattern for its four variants. Reassigning the same
    /// command keeps mnuLateDeduction24Q_Click attached once.
    /// </summary>
    private MenuCommand mnuLateDeduction24Q
    {
        get
        {
            return _mnuLateDeduction24Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuLateDeduction24Q != null)
                _mnuLateDeduction24Q.Click -=
                    new System.EventHandler(mnuLateDeduction24Q_Click);
            _mnuLateDeduction24Q = value;
            if (_mnuLateDeduction24Q != null)
                _mnuLateDeduction24Q.Click +=
                    new System.EventHandler(mnuLateDeduction24Q_Click);
        }
    }

    /// <summary>
    /// Clicks on the stored command run mnuLateDeduction26Q_Click; a command assigned to no
    /// property here reaches none of these handlers.
    /// </summary>
    private MenuCommand mnuLateDeduction26Q
    {
        get
        {
            return _mnuLateDeduction26Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuLateDeduction26Q != null)
                _mnuLateDeduction26Q.Click -=
                    new System.EventHandler(mnuLateDeduction26Q_Click);
            _mnuLateDeduction26Q = value;
            if (_mnuLateDeduction26Q != null)
                _mnuLateDeduction26Q.Click +=
                    new System.EventHandler(mnuLateDeduction26Q_Click);
        }
    }

    /// <summary>
    /// Setting this property to another command moves mnuLateDeduction27Q_Click over in one locked
    /// step, so the handler is never left attached to both commands once the setter returns.
    /// </summary>
    private MenuCommand mnuLateDeduction27Q
    {
        get
        {
            return _mnuLateDeduction27Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuLateDeduction27Q != null)
                _mnuLateDeduction27Q.Click -=
                    new System.EventHandler(mnuLateDeduction27Q_Click);
            _mnuLateDeduction27Q = value;
            if (_mnuLateDeduction27Q != null)
                _mnuLateDeduction27Q.Click +=
                    new System.EventHandler(mnuLateDeduction27Q_Click);
        }
    }

    /// <summary>
    /// Like the other private 27EQ entries, this one cannot be overridden, so its wiring is fixed
    /// to mnuLateDeduction27EQ_Click.
    /// </summary>
    private MenuCommand mnuLateDeduction27EQ
    {
        get
        {
            return _mnuLateDeduction27EQ;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuLateDeduction27EQ != null)
                _mnuLateDeduction27EQ.Click -=
                    new System.EventHandler(mnuLateDeduction27EQ_Click);
            _mnuLateDeduction27EQ = value;
            if (_mnuLateDeduction27EQ != null)
                _mnuLateDeduction27EQ.Click +=
                    new System.EventHandler(mnuLateDeduction27EQ_Click);
        }
    }

    /// <summary>
    /// The ShortDeduction set starts at 26Q. Its properties keep the same detach, store, attach
    /// sequence.
    /// </summary>
    private MenuCommand mnuShortDeduction26Q
    {
        get
        {
            return _mnuShortDeduction26Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuShortDeduction26Q != null)
                _mnuShortDeduction26Q.Click -=
                    new System.EventHandler(mnuShortDeduction26Q_Click);
            _mnuShortDeduction26Q = value;
            if (_mnuShortDeduction26Q != null)
                _mnuShortDeduction26Q.Click +=
                    new System.EventHandler(mnuShortDeduction26Q_Click);
        }
    }

    /// <summary>
    /// Clearing this property drops the command's reference to the form held through
    /// mnuShortDeduction27Q_Click.
    /// </summary>
    private MenuCommand mnuShortDeduction27Q
    {
        get
        {
            return _mnuShortDeduction27Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuShortDeduction27Q != null)
                _mnuShortDeduction27Q.Click -=
                    new System.EventHandler(mnuShortDeduction27Q_Click);
            _mnuShortDeduction27Q = value;
            if (_mnuShortDeduction27Q != null)
                _mnuShortDeduction27Q.Click +=
                    new System.EventHandler(mnuShortDeduction27Q_Click);
        }
    }

    /// <summary>
    /// Private and non-virtual; the only way to change which command reaches
    /// mnuShortDeduction27EQ_Click is to assign this property from within the form.
    /// </summary>
    private MenuCommand mnuShortDeduction27EQ
    {
        get
        {
            return _mnuShortDeduction27EQ;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuShortDeduction27EQ != null)
                _mnuShortDeduction27EQ.Click -=
                    new System.EventHandler(mnuShortDeduction27EQ_Click);
            _mnuShortDeduction27EQ = value;
            if (_mnuShortDeduction27EQ != null)
                _mnuShortDeduction27EQ.Click +=
                    new System.EventHandler(mnuShortDeduction27EQ_Click);
        }
    }

    /// <summary>
    /// The XL set pairs each variant with its own handler, starting with mnuXL24Q_Click for the
    /// command stored here.
    /// </summary>
    private MenuCommand mnuXL24Q
    {
        get
        {
            return _mnuXL24Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuXL24Q != null)
                _mnuXL24Q.Click -=
                    new System.EventHandler(mnuXL24Q_Click);
            _mnuXL24Q = value;
            if (_mnuXL24Q != null)
                _mnuXL24Q.Click +=
                    new System.EventHandler(mnuXL24Q_Click);
        }
    }

    /// <summary>
    /// A second assignment of the same command removes and re-adds mnuXL26Q_Click, leaving one
    /// subscription.
    /// </summary>
    private MenuCommand mnuXL26Q
    {
        get
        {
            return _mnuXL26Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuXL26Q != null)
                _mnuXL26Q.Click -=
                    new System.EventHandler(mnuXL26Q_Click);
            _mnuXL26Q = value;
            if (_mnuXL26Q != null)
                _mnuXL26Q.Click +=
                    new System.EventHandler(mnuXL26Q_Click);
        }
    }

    /// <summary>
    /// The null checks let this property be cleared and set again in any order without throwing.
    /// </summary>
    private MenuCommand mnuXL27Q
    {
        get
        {
            return _mnuXL27Q;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuXL27Q != null)
                _mnuXL27Q.Click -=
                    new System.EventHandler(mnuXL27Q_Click);
            _mnuXL27Q = value;
            if (_mnuXL27Q != null)
                _mnuXL27Q.Click +=
                    new System.EventHandler(mnuXL27Q_Click);
        }
    }
    /// <summary>
    /// Public and virtual with method-group wiring, like mnuChallan27EQ, so an override must keep
    /// mnuXL27EQ_Click attached itself.
    /// </summary>
    public virtual MenuCommand mnuXL27EQ
    {
        get
        {
            return _mnuXL27EQ;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuXL27EQ != null)
                _mnuXL27EQ.Click -= mnuXL27EQ_Click;
            _mnuXL27EQ = value;
            if (_mnuXL27EQ != null)
                _mnuXL27EQ.Click += mnuXL27EQ_Click;
        }
    }

    /// <summary>
    /// The list commands follow; clicks on the command stored here run mnuListOfEmp_Click.
    /// </summary>
    private MenuCommand mnuListOfEmp
    {
        get
        {
            return _mnuListOfEmp;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuListOfEmp != null)
                _mnuListOfEmp.Click -=
                    new System.EventHandler(mnuListOfEmp_Click);
            _mnuListOfEmp = value;
            if (_mnuListOfEmp != null)
                _mnuListOfEmp.Click +=
                    new System.EventHandler(mnuListOfEmp_Click);
        }
    }

    /// <summary>
    /// Only this form can assign it, and each assignment moves mnuListOfDeductee_Click to the new
    /// command.
    /// </summary>
    private MenuCommand mnuListOfDeductee
    {
        get
        {
            return _mnuListOfDeductee;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuListOfDeductee != null)
                _mnuListOfDeductee.Click -=
                    new System.EventHandler(mnuListOfDeductee_Click);
            _mnuListOfDeductee = value;
            if (_mnuListOfDeductee != null)
                _mnuListOfDeductee.Click +=
                    new System.EventHandler(mnuListOfDeductee_Click);
        }
    }
    /// <summary>
    /// The one public and virtual list command; a derived form overriding the setter must attach
    /// mnuListOfParties_Click itself.
    /// </summary>
    public virtual MenuCommand mnuListOfParties
    {
        get
        {
            return _mnuListOfParties;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuListOfParties != null)
                _mnuListOfParties.Click -= mnuListOfParties_Click;
            _mnuListOfParties = value;
            if (_mnuListOfParties != null)
                _mnuListOfParties.Click += mnuListOfParties_Click;
        }
    }
    /// <summary>
    /// Setting null unhooks mnuListOfEmpwoPAN_Click from the previous command and leaves the
    /// property empty.
    /// </summary>
    private MenuCommand mnuListOfEmpwoPAN
    {
        get
        {
            return _mnuListOfEmpwoPAN;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuListOfEmpwoPAN != null)
                _mnuListOfEmpwoPAN.Click -=
                    new System.EventHandler(mnuListOfEmpwoPAN_Click);
            _mnuListOfEmpwoPAN = value;
            if (_mnuListOfEmpwoPAN != null)
                _mnuListOfEmpwoPAN.Click +=
                    new System.EventHandler(mnuListOfEmpwoPAN_Click);
        }
    }

    /// <summary>
    /// The same pattern for mnuListOfDeducteewoPAN_Click; the old command is unhooked under the
    /// form lock before the new one is stored and hooked.
    /// </summary>
    private MenuCommand mnuListOfDeducteewoPAN
    {
        get
        {
            return _mnuListOfDeducteewoPAN;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mnuListOfDeducteewoPAN != null)
                _mnuListOfDeducteewoPAN.Click -=
                    new System.EventHandler(mnuListOfDeducteewoPAN_Click);
            _mnuListOfDeducteewoPAN = value;
            if (_mnuListOfDeducteewoPAN != null)
                _mnuListOfDeducteewoPAN.Click +=
                    new System.EventHandler(mnuListOfDeducteewoPAN_Click);
        }
    }
}
}
