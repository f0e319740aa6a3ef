using RenneVel.GeneralLedger.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace RenneVel.GeneralLedger.Permissions;

public class GeneralLedgerPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        // Registers the group under GroupName, displayed with the localized text for
        // Permission:GeneralLedger.
        PermissionGroupDefinition myGroup = context.AddGroup(GeneralLedgerPermissions.GroupName,L("Permission:GeneralLedger"));
    }

    /// <summary>
    /// Keys resolve against GeneralLedgerResource when the text is displayed.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<GeneralLedgerResource>(name);
    }
}
