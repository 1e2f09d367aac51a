/*
 * Answers whether the permission with the given code is held.
 */
namespace SelroTro.Artykuly.KartaKontowa.Export
{
    public interface IExportPermissions
    {
        bool Check(string permissionCode);
    }
}
