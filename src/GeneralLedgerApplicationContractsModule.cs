/*
 * Declares an empty ABP module whose only job is to pull in the domain-shared, DDD application
 * contracts and authorization modules as dependencies.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace RenneVel.GeneralLedger;

[DependsOn(
    typeof(GeneralLedgerDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule)
    )]
public class GeneralLedgerApplicationContractsModule : AbpModule
{

}
