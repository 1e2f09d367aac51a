/*
 * Decides from a CorrectionDTO whether a correction may be issued.
 */
using SelroTro.Artykuly.Models;
using System;

namespace SelroTro.Artykuly.Services
{
    public class CorrectionPermission
    {

        public bool CanBeCorrectionIssued(CorrectionDTO correction)
        {
            bool result = false;

            // Admins, super admins, or a disabled permission rule allow the correction without the
            // date check.
            if (correction.User.Admin || correction.User.SuperAdmin || !correction.IsCorrectionPermissionOn)
            {
                return true;
            }

            // For example, with CurrentDate on the 10th and Days 7 the cutoff is the 3rd. A
            // DocDate on the 3rd passes and one on the 2nd fails, unless SwkActionResult is true.
            if (correction.SwkActionResult || correction.CurrentDate.AddDays(Convert.ToDouble(correction.Days) * -1) <= correction.DocDate)
            {
                result = true;
            }

            return result;
        }
    }
}
