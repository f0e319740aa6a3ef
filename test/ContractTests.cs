/*
 * Checks contracts through the started module: picker lists never expose a null Results, paged
 * results keep TotalCount through their interface, and validation gives fixed English messages for
 * CreateAccountDto but error-code strings for CreateAccountNodeInput.
 */
using Microsoft.Extensions.DependencyInjection;
using RenneVel.GeneralLedger.Account;
using RenneVel.GeneralLedger.PagedResultToSelectTwo;
using Volo.Abp.Validation;
using static RenneVel.GeneralLedger.DomainShared.GeneralLedgerDomainErrorCodes;

namespace RenneVel.GeneralLedger.Tests;

public class ContractTests : IClassFixture<GeneralLedgerModuleFixture>
{
    private readonly GeneralLedgerModuleFixture _fixture;

    public ContractTests(GeneralLedgerModuleFixture fixture) => _fixture = fixture;

    [Fact]
    public void Picker_results_never_read_null_and_paged_results_keep_their_count()
    {
        // A null list passed in must read back as empty, and as the same instance on each read.
        var list = new ListResultSelectTwoDto<SelectTwoDto<int>>(null!);
        Assert.Empty(list.Results);
        Assert.Same(list.Results, list.Results);

        var items = new[] { new SelectTwoDto<int>(7) { Text = "Cash" } };
        var paged = new PagedResultSelectDto<SelectTwoDto<int>>(42, items);
        Assert.Equal(42, paged.TotalCount);
        Assert.Same(items, paged.Results);
        // Read again through IPagedResultToSelect, so the interface must return the same count as
        // the class.
        IPagedResultToSelect<SelectTwoDto<int>> asPaged = paged;
        Assert.Equal(42, asPaged.TotalCount);
    }

    [Fact]
    public async Task Validation_reports_literal_messages_for_accounts_and_error_codes_for_nodes()
    {
        var validator = _fixture.Services.GetRequiredService<IObjectValidator>();

        var accountErrors = await validator.GetErrorsAsync(new CreateAccountDto { Code = "1000", ArabicName = null!, EnglishName = null! });
        // Sorted before comparing, so only which messages appear matters here, not their order.
        Assert.Equal(new[] { "Arabic Name is required.", "English Name is required." }, accountErrors.Select(e => e.ErrorMessage).OrderBy(m => m));

        var nodeErrors = await validator.GetErrorsAsync(new CreateAccountNodeInput { Code = "1000", ArabicName = null!, EnglishName = null! });
        // Not sorted: the codes must come in this order, English name before Arabic name.
        Assert.Equal(new[] { AccountErrorCodes.AccountEnglishNameRequired, AccountErrorCodes.AccountArabicNameRequired }, nodeErrors.Select(e => e.ErrorMessage));

        Assert.Empty(await validator.GetErrorsAsync(new CreateAccountDto { Code = "1000", ArabicName = "نقد", EnglishName = "Cash" }));
    }
}
