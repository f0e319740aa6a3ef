using Volo.Abp.Reflection;

namespace RenneVel.GeneralLedger.Permissions;

public class GeneralLedgerPermissions
{
    public const string GroupName = "GeneralLedger";

    /// <summary>
    /// Collects every public constant, including those in nested classes, so GroupName is included.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(GeneralLedgerPermissions));
    }
}
