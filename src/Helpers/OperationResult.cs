/*
 * Outcome of an operation; Failed is zero and so the default.
 */
namespace SelroTro.Artykuly.Helpers
{
    public enum OperationResult
    {
        Failed,
        Cancelled,
        Completed
    }
}
