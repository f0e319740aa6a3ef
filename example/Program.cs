// The host's part: start an ABP application (on Autofac, as ABP hosts run) on the contracts module, print the GeneralLedger
// permission group as a tree, and shut down.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using RenneVel.GeneralLedger;
using RenneVel.GeneralLedger.Permissions;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Autofac;
using Volo.Abp.Modularity;

using var application = await AbpApplicationFactory.CreateAsync<ExampleModule>(options => options.UseAutofac());
await application.InitializeAsync();

var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();
var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();
var group = (await permissions.GetGroupsAsync()).Single(g => g.Name == GeneralLedgerPermissions.GroupName);

Console.WriteLine($"{group.Name}: {group.DisplayName.Localize(localizer)}");
foreach (var permission in group.Permissions)
{
    Print(permission, 1);
}

await application.ShutdownAsync();

void Print(PermissionDefinition permission, int depth)
{
    Console.WriteLine($"{new string(' ', depth * 2)}{permission.Name}: {permission.DisplayName.Localize(localizer)}");
    foreach (var child in permission.Children)
    {
        Print(child, depth + 1);
    }
}

[DependsOn(typeof(AbpAutofacModule), typeof(GeneralLedgerApplicationContractsModule))]
public class ExampleModule : AbpModule
{
}
