/*
 * Carries fixed-asset data between callers and the service. It covers categories with a default
 * useful life and three account links, and assets with cost, salvage value, useful life and
 * depreciation settings. It also covers per-period depreciation records, depreciation-run totals,
 * disposal requests and import issues. Create and update types accept fewer fields than the read
 * types they mirror. Each list filter extends ABP's paged and sorted request and adds only its own
 * nullable criteria to skip count, page size and sorting.
 */
using Volo.Abp.Application.Dtos;

namespace RenneVel.GeneralLedger.FixedAssets;

public sealed class FixedAssetCategoryDto
{
    public Guid Id { get; set; }
    public string? Name { get; set; }
    public int DefaultUsefulLifeMonths { get; set; }
    public Guid? AssetAccountId { get; set; }
    public Guid? AccumulatedDepreciationAccountId { get; set; }
    public Guid? DepreciationExpenseAccountId { get; set; }

    /// <summary>
    /// Each code pairs with the account id of the same role above, so a reader gets both without a
    /// second lookup.
    /// </summary>
    public string? AssetAccountCode { get; set; }
    public string? AccumulatedDepreciationAccountCode { get; set; }
    public string? DepreciationExpenseAccountCode { get; set; }
}

public sealed class CreateFixedAssetCategoryDto
{
    public string Name { get; set; } = default!;
    /// <summary>
    /// Not nullable, so an omitted value arrives as 0 months.
    /// </summary>
    public int DefaultUsefulLifeMonths { get; set; }
    public Guid? AssetAccountId { get; set; }
    public Guid? AccumulatedDepreciationAccountId { get; set; }
    public Guid? DepreciationExpenseAccountId { get; set; }
}

public sealed class UpdateFixedAssetCategoryDto
{
    public string? Name { get; set; }
    /// <summary>
    /// Unlike Name, this is a plain int, so an omitted value arrives as 0 rather than null.
    /// </summary>
    public int DefaultUsefulLifeMonths { get; set; }
    public Guid? AssetAccountId { get; set; }
    public Guid? AccumulatedDepreciationAccountId { get; set; }
    public Guid? DepreciationExpenseAccountId { get; set; }
    /// <summary>
    /// This flag is separate from the three nullable account ids, since a null id alone cannot
    /// express both leaving an account as it is and removing it.
    /// </summary>
    public bool ClearAccounts { get; set; }
}

public sealed class FixedAssetCategoryGetListDto : PagedAndSortedResultRequestDto
{
    public string? Name { get; set; }
}

public sealed class FixedAssetDepreciationDto
{
    public Guid Id { get; set; }
    public Guid FixedAssetId { get; set; }
    /// <summary>
    /// Year and Month give the period as numbers, and PeriodDate gives the same period as a date.
    /// </summary>
    public int Year { get; set; }
    public int Month { get; set; }
    public DateTime PeriodDate { get; set; }
    public decimal Amount { get; set; }
    public Guid JournalId { get; set; }
    public DateTime PostedDate { get; set; }
}

public sealed class FixedAssetDepreciationGetListDto : PagedAndSortedResultRequestDto
{
    public Guid? FixedAssetId { get; set; }
}

public sealed class RunDepreciationResultDto
{
    public DateTime AsOf { get; set; }
    /// <summary>
    /// Processed, failed and declining-balance-skipped assets each have their own counter, while
    /// periods are counted apart, so PeriodsPosted need not match AssetsProcessed.
    /// </summary>
    public int AssetsProcessed { get; set; }
    public int PeriodsPosted { get; set; }
    public int AssetsFailed { get; set; }
    public int AssetsSkippedForDecliningBalance { get; set; }
    public decimal TotalAmountPosted { get; set; }
}

public sealed class FixedAssetDto
{
    public Guid Id { get; set; }
    public string Code { get; set; } = default!;
    public string Name { get; set; } = default!;
    public string? Description { get; set; }
    public Guid CategoryId { get; set; }
    public string? CategoryName { get; set; }
    public decimal Cost { get; set; }
    public decimal SalvageValue { get; set; }
    public DateTime AcquisitionDate { get; set; }
    public int UsefulLifeMonths { get; set; }
    public DepreciationMethodEnum DepreciationMethod { get; set; }
    public FixedAssetStatusEnum Status { get; set; }
    public decimal AccumulatedDepreciation { get; set; }
    public decimal NetBookValue { get; set; }
    public Guid? AcquisitionJournalId { get; set; }
    public bool IsTakeOn { get; set; }
    public decimal OpeningAccumulatedDepreciation { get; set; }
    public DateTime? DepreciatedThroughDate { get; set; }
    public DateTime? DisposalDate { get; set; }
    public Guid? DisposalJournalId { get; set; }
    public decimal? AnnualRatePercent { get; set; }
    public DateTime? DepreciationStartDate { get; set; }
    public Guid? BranchId { get; set; }
}

public sealed class CreateFixedAssetDto
{
    public string Code { get; set; } = default!;
    public string Name { get; set; } = default!;
    public string? Description { get; set; }
    public Guid CategoryId { get; set; }
    public decimal Cost { get; set; }
    public decimal SalvageValue { get; set; }
    public DateTime AcquisitionDate { get; set; }
    public int UsefulLifeMonths { get; set; }

    /// <summary>
    /// FundingSource is a non-nullable enum that defaults to its zero value when omitted, while the
    /// cash or bank account beside it is optional.
    /// </summary>
    public FixedAssetFundingSourceEnum FundingSource { get; set; }
    public Guid? CashBankAccountId { get; set; }
    /// <summary>
    /// Method, rate and start date are nullable here, whereas FixedAssetDto returns the method as a
    /// non-nullable value.
    /// </summary>
    public DepreciationMethodEnum? DepreciationMethod { get; set; }
    public decimal? AnnualRatePercent { get; set; }
    public DateTime? DepreciationStartDate { get; set; }
    public Guid? BranchId { get; set; }
}

public sealed class UpdateFixedAssetDto
{
    public string? Name { get; set; }
    public string? Description { get; set; }
    /// <summary>
    /// Unlike the nullable fields around it, CategoryId is a plain Guid, so an update always
    /// carries some category value.
    /// </summary>
    public Guid CategoryId { get; set; }
    public DepreciationMethodEnum? DepreciationMethod { get; set; }
    public decimal? AnnualRatePercent { get; set; }
    public DateTime? DepreciationStartDate { get; set; }
    public Guid? BranchId { get; set; }
}

public sealed class DisposeFixedAssetDto
{
    public DateTime DisposalDate { get; set; }

    /// <summary>
    /// Proceeds default to 0 when omitted, and the account that receives them is nullable.
    /// </summary>
    public decimal ProceedsAmount { get; set; }
    public Guid? ProceedsCashBankAccountId { get; set; }
    public string? Notes { get; set; }
}

public sealed class FixedAssetGetListDto : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// Every filter is nullable, so an unset one carries null.
    /// </summary>
    public string? Code { get; set; }
    public string? Name { get; set; }
    public Guid? CategoryId { get; set; }
    public FixedAssetStatusEnum? Status { get; set; }
}

public sealed class FixedAssetImportIssueDto
{
    /// <summary>
    /// RowNumber and Code locate the offending row, and Severity grades the issue.
    /// </summary>
    public int RowNumber { get; set; }
    public string? Code { get; set; }
    public FixedAssetImportSeverityEnum Severity { get; set; }
    public string? Message { get; set; }
}
