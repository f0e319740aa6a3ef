/*
 * Report shapes for importing suppliers and opening payables. Each report carries counts, an issue
 * list, per-row data and two separate flags, CanImport and Imported. Every collection starts as an
 * empty list, so a report with no rows or issues still holds non-null lists.
 */
using System.Collections.Generic;

namespace RenneVel.GeneralLedger.Payables;

public sealed class SupplierImportRowDto
{
    public int RowNumber { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string? TaxId { get; set; }
    /// <summary>
    /// Nullable, so a row can leave the VAT flag or withholding percent unset instead of reporting
    /// false or zero.
    /// </summary>
    public bool? IsVatRegistered { get; set; }
    public decimal? WhtPercent { get; set; }
    public string? PaymentMethod { get; set; }
    public bool Exists { get; set; }
}

public sealed class SupplierImportReportDto
{
    public int RowsRead { get; set; }
    public int CreateCount { get; set; }
    public int UpdateCount { get; set; }
    /// <summary>
    /// CanImport and Imported are independent booleans, so a report can say the rows are importable
    /// without the import having run.
    /// </summary>
    public bool CanImport { get; set; }
    public bool Imported { get; set; }
    public List<OpeningImportIssueDto> Issues { get; set; } = new();
    public List<SupplierImportRowDto> Rows { get; set; } = new();
}

public sealed class OpeningPayableImportReportDto
{
    public int RowsRead { get; set; }
    public int PayableCount { get; set; }
    public int SupplierCount { get; set; }
    public decimal TotalAmount { get; set; }
    public bool CanImport { get; set; }
    public bool Imported { get; set; }
    public List<OpeningImportIssueDto> Issues { get; set; } = new();
    public List<OpeningPayableImportRowDto> Rows { get; set; } = new();
    public OpeningPayableReconciliationDto Reconciliation { get; set; } = new();
}
