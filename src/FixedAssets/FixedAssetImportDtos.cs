/*
 * Data contracts for the opening import of existing fixed assets. A preview reads the file into
 * FixedAssetImportRowDto rows and returns them inside a FixedAssetImportReportDto, together with
 * issues, totals and per-account balance checks. The same rows are sent back on confirm, and the
 * confirm result uses the same report shape. Writing depends on the report's CanImport flag, so
 * the preview has to run before a confirm can succeed.
 */
using System;
using System.Collections.Generic;

namespace RenneVel.GeneralLedger.FixedAssets;

/// <summary>
/// One validated row of the existing-asset opening file. Produced by the import
/// preview and carried back unchanged on confirm, so the preview is exactly what is
/// posted.
/// </summary>
public sealed class FixedAssetImportRowDto
{
    /// <summary>
    /// The row's position in the source file, kept so that totals and issues can be traced back to
    /// a line of the file.
    /// </summary>
    public int RowNumber { get; set; }

    /// <summary>The row kind.</summary>
    public FixedAssetImportKindEnum? Kind { get; set; }

    /// <summary>
    /// Code, Name and CategoryName are plain strings read from the file, not IDs; the server
    /// resolves them.
    /// </summary>
    public string? Code { get; set; }

    public string? Name { get; set; }

    public string? CategoryName { get; set; }

    /// <summary>The gross original cost.</summary>
    public decimal Cost { get; set; }

    /// <summary>
    /// Amounts are decimals with no default beyond zero, so a row that omits them carries zero
    /// rather than null.
    /// </summary>
    public decimal SalvageValue { get; set; }

    public DateTime? AcquisitionDate { get; set; }

    public int UsefulLifeMonths { get; set; }

    /// <summary>The accumulated depreciation opened with the asset, as of <see cref="DepreciatedThroughDate"/>.</summary>
    public decimal OpeningAccumulatedDepreciation { get; set; }

    /// <summary>The date through which the opening depreciation is deemed already recognised.</summary>
    public DateTime? DepreciatedThroughDate { get; set; }

    /// <summary>
    /// Nullable, like Kind, so a row can arrive without a funding source and be flagged instead of
    /// guessed.
    /// </summary>
    public FixedAssetFundingSourceEnum? FundingSource { get; set; }

    /// <summary>
    /// A GL code, not an ID, matching what the file holds.
    /// </summary>
    public string? CashBankAccountCode { get; set; }

    /// <summary>The balance of the file's Net Book Value column — checked, never set.</summary>
    public decimal NetBookValue { get; set; }

    /// <summary>
    /// The depreciation method to use from
    /// <see cref="DepreciationStartDate"/>. Null when the inherited category default
    /// applies — the common case.
    /// </summary>
    public DepreciationMethodEnum? DepreciationMethod { get; set; }

    /// <summary>
    /// Nullable and left unset when DepreciationMethod is null and the category default applies.
    /// </summary>
    public decimal? AnnualRatePercent { get; set; }

    /// <summary>
    /// First depreciated month for this asset's own method.
    /// Null inherits <see cref="DepreciatedThroughDate"/>.
    /// </summary>
    public DateTime? DepreciationStartDate { get; set; }

    /// <summary>
    /// Null leaves the asset without a branch.
    /// </summary>
    public Guid? BranchId { get; set; }
}

/// <summary>One row of the account balance check.</summary>
public sealed class FixedAssetBalanceCheckDto
{
    /// <summary>
    /// Code and name identify the GL account this balance row compares.
    /// </summary>
    public string? AccountCode { get; set; }
    public string? AccountName { get; set; }

    /// <summary>A contra account.</summary>
    public bool IsAccumulatedDepreciation { get; set; }

    /// <summary>
    /// All five amounts are supplied by the server; nothing here derives one from another.
    /// </summary>
    public decimal RegisterTotal { get; set; }
    public decimal ImportedTotal { get; set; }
    public decimal ExpectedTotal { get; set; }
    public decimal AccountBalance { get; set; }
    public decimal Difference { get; set; }
}

/// <summary>
/// The result of a preview, and the receipt of an import — one shape for both.
/// <see cref="CanImport"/> is the single door: nothing is written until a report comes
/// back with it true.
/// </summary>
public sealed class FixedAssetImportReportDto
{
    public int RowsRead { get; set; }

    /// <summary>
    /// NewPurchases and TakeOns split the accepted rows by kind.
    /// </summary>
    public int NewPurchases { get; set; }
    public int TakeOns { get; set; }
    public decimal TotalCost { get; set; }
    public decimal TotalOpeningAccumulatedDepreciation { get; set; }

    public bool CanImport { get; set; }

    /// <summary>
    /// Every list starts as an empty collection, so a fresh report never holds a null list.
    /// </summary>
    public List<FixedAssetImportIssueDto> Issues { get; set; } = [];

    public List<FixedAssetImportRowDto> Rows { get; set; } = [];

    public List<FixedAssetBalanceCheckDto> BalanceChecks { get; set; } = [];
}
