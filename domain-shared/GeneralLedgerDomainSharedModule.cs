/*
 * Adds the assembly's embedded resources to ABP's virtual file system, then registers
 * GeneralLedgerResource with English as its default culture and reads its JSON texts from the
 * virtual /Localization/GeneralLedger folder that the embedding exposes.
 */
using RenneVel.GeneralLedger.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;

namespace RenneVel.GeneralLedger;

/// <summary>
/// Registers GeneralLedgerResource, whose texts are embedded as Localization/GeneralLedger/*.json.
/// </summary>
[DependsOn(typeof(AbpValidationModule))]
public class GeneralLedgerDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // The base namespace is cut from embedded resource names, so files under
            // Localization/GeneralLedger resolve at the path AddVirtualJson reads.
            options.FileSets.AddEmbedded<GeneralLedgerDomainSharedModule>("RenneVel.GeneralLedger");
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<GeneralLedgerResource>("en")
                .AddVirtualJson("/Localization/GeneralLedger");
        });
    }
}
