/*
 * Holds the inputs that CorrectionPermission.CanBeCorrectionIssued checks: the user, a prior
 * action result, whether the permission rule is on, the allowed number of days, the document date
 * and the current date.
 */
using SelroTro.ObiektyDanych;
using System;

namespace SelroTro.Artykuly.Models
{
    public class CorrectionDTO
    {

        public CLUzytkownik User;
        public bool SwkActionResult;
        public bool IsCorrectionPermissionOn;
        /// <summary>
        /// The number of days counted back from CurrentDate. It is converted to double when
        /// checked, so fractional days take effect.
        /// </summary>
        public decimal Days;
        public DateTime DocDate;
        public DateTime CurrentDate;

        public CorrectionDTO(CLUzytkownik user, bool swkActionResult, bool isCorrectionPermissionOn, decimal days, DateTime docDate, DateTime currentDate)
        {
            User = user;
            SwkActionResult = swkActionResult;
            IsCorrectionPermissionOn = isCorrectionPermissionOn;
            Days = days;
            DocDate = docDate;
            CurrentDate = currentDate;
        }
    }
}
