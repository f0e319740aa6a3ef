using Volo.Abp;
using Volo.Abp.Autofac;
using Volo.Abp.Modularity;

namespace RenneVel.GeneralLedger.Tests;

[DependsOn(typeof(AbpAutofacModule), typeof(GeneralLedgerApplicationContractsModule))]
public class GeneralLedgerTestModule : AbpModule
{
}

/// <summary>
/// Starts the module once, as an ABP host does, for the tests that share it.
/// </summary>
public sealed class GeneralLedgerModuleFixture : IAsyncLifetime
{
    public IAbpApplicationWithInternalServiceProvider Application { get; private set; } = default!;

    public IServiceProvider Services => Application.ServiceProvider;

    public async Task InitializeAsync()
    {
        Application = await AbpApplicationFactory.CreateAsync<GeneralLedgerTestModule>(options => options.UseAutofac());
        await Application.InitializeAsync();
    }

    public async Task DisposeAsync()
    {
        await Application.ShutdownAsync();
        Application.Dispose();
    }
}
