using System;
using SelroTro.ObiektyDanych;

namespace SelroTro.Artykuly.KartaKontowa.Export
{
    /// <summary>
    /// Prawa eksportu: kod jest przyznany, gdy jest wśród podanych kodów i zalogowany użytkownik go ma.
    /// </summary>
    public class ExportPermissions : IExportPermissions
    {
        private readonly string[] _permissionCodes;

        public ExportPermissions(string[] permissionCodes)
        {
            _permissionCodes = permissionCodes;
        }

        public bool Check(string permissionCode)
        {
            return Array.IndexOf(_permissionCodes, permissionCode) >= 0 && new CLAkcja(permissionCode).Enabled;
        }
    }
}
