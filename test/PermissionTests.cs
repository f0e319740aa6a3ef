/*
 * Checks the GeneralLedger permission group as the started module defines it: its shape, that
 * every permission is enabled for both tenancy sides with a localized name, and that
 * GeneralLedgerPermissions.GetAll equals the defined names plus the group name.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using RenneVel.GeneralLedger.Permissions;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.MultiTenancy;

namespace RenneVel.GeneralLedger.Tests;

public class PermissionTests : IClassFixture<GeneralLedgerModuleFixture>
{
    private readonly GeneralLedgerModuleFixture _fixture;

    public PermissionTests(GeneralLedgerModuleFixture fixture) => _fixture = fixture;

    /// <summary>
    /// Single throws unless exactly one group has this name, so a missing or duplicated group fails
    /// both tests.
    /// </summary>
    private async Task<PermissionGroupDefinition> GetGroupAsync()
    {
        var manager = _fixture.Services.GetRequiredService<IPermissionDefinitionManager>();
        return (await manager.GetGroupsAsync()).Single(g => g.Name == GeneralLedgerPermissions.GroupName);
    }

    [Fact]
    public async Task Module_defines_the_permission_tree_on_both_sides_with_localized_names()
    {
        var group = await GetGroupAsync();

        // Counts only top-level permissions; their children are checked through the
        // name-to-children map below.
        Assert.Equal(16, group.Permissions.Count);
        var children = group.Permissions.ToDictionary(p => p.Name, p => p.Children.Select(c => c.Name).ToArray());
        // Children are compared in order, so reordering their definitions breaks these checks.
        Assert.Equal(new[] { GeneralLedgerPermissions.CashBank.Create, GeneralLedgerPermissions.CashBank.Fund, GeneralLedgerPermissions.CashBank.Deposit, GeneralLedgerPermissions.CashBank.Reconcile }, children[GeneralLedgerPermissions.CashBank.Default]);
        Assert.Equal(new[] { GeneralLedgerPermissions.PaymentInstruments.Create, GeneralLedgerPermissions.PaymentInstruments.Edit }, children[GeneralLedgerPermissions.PaymentInstruments.Default]);
        Assert.Empty(children[GeneralLedgerPermissions.LedgerTransactions.Default]);

        // Opening balances nest two levels deep: Batches sits under OpeningBalances, and Approve
        // under Batches.
        var batches = group.Permissions.Single(p => p.Name == GeneralLedgerPermissions.OpeningBalances.Default)
            .Children.Single(c => c.Name == GeneralLedgerPermissions.OpeningBalances.Batches.Default);
        Assert.Contains(GeneralLedgerPermissions.OpeningBalances.Batches.Approve, batches.Children.Select(c => c.Name));

        // Flattens the group to permissions at every depth, so the side, enabled and name checks
        // reach nested ones too.
        var all = group.GetPermissionsWithChildren();
        Assert.All(all, p => Assert.Equal(MultiTenancySides.Both, p.MultiTenancySide));
        Assert.All(all, p => Assert.True(p.IsEnabled));

        var localizer = _fixture.Services.GetRequiredService<IStringLocalizerFactory>();
        Assert.Equal("General Ledger", group.DisplayName.Localize(localizer).Value);
        // A display name still containing "Permission:" is taken as a localization key that found
        // no text.
        Assert.All(all, p => Assert.DoesNotContain("Permission:", p.DisplayName.Localize(localizer).Value));
    }

    [Fact]
    public async Task GetAll_returns_every_constant_and_each_but_the_group_is_defined()
    {
        var names = GeneralLedgerPermissions.GetAll();
        var defined = (await GetGroupAsync()).GetPermissionsWithChildren().Select(p => p.Name).ToList();

        Assert.Contains(GeneralLedgerPermissions.GroupName, names);
        Assert.Contains(GeneralLedgerPermissions.OpeningBalances.Batches.Reverse, names);
        // Both lists are sorted, so order is free, but any extra, missing or duplicated name fails
        // the match.
        Assert.Equal(defined.OrderBy(n => n), names.Where(n => n != GeneralLedgerPermissions.GroupName).OrderBy(n => n));
    }
}
