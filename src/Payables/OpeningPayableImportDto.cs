/*
 * Contracts for importing opening supplier payables. They cover rows read from a source, issues
 * tied back to those rows by RowNumber with a severity, and options for the opening date and a
 * force flag. A reconciliation sets the register total beside the ledger balance, with totals per
 * supplier.
 */
using System;
using System.Collections.Generic;

namespace RenneVel.GeneralLedger.Payables
{
    public sealed class OpeningPayableImportRowDto
    {
        public int RowNumber { get; set; }
        public string SupplierCode { get; set; } = string.Empty;
        public string? SupplierName { get; set; }
        public string DocumentNumber { get; set; } = string.Empty;
        public DateTime? InvoiceDate { get; set; }
        public DateTime? DueDate { get; set; }
        public decimal Amount { get; set; }
    }

    public sealed class OpeningImportIssueDto
    {
        public int RowNumber { get; set; }
        public string? Code { get; set; }
        public string Message { get; set; } = string.Empty;
        public OpeningImportSeverityEnum Severity { get; set; }
    }

    public sealed class OpeningPayableImportOptionsDto
    {
        public DateTime? OpeningDate { get; set; }
        public bool Force { get; set; }
    }

    public sealed class OpeningPayableSupplierTotalDto
    {
        public string SupplierCode { get; set; } = string.Empty;
        public string? SupplierName { get; set; }
        public int PayableCount { get; set; }
        public decimal Amount { get; set; }
    }

    public sealed class OpeningPayableReconciliationDto
    {
        public DateTime? OpeningDate { get; set; }
        public decimal RegisterTotal { get; set; }
        public decimal LedgerBalance { get; set; }
        public decimal Difference { get; set; }
        public bool Matches { get; set; }
        /// <summary>
        /// LedgerBalance is a plain decimal that reads zero when unset, so this flag is what
        /// separates a real zero balance from no balance being available.
        /// </summary>
        public bool LedgerBalanceAvailable { get; set; }
        public List<OpeningPayableSupplierTotalDto> Suppliers { get; set; } = new();
    }
}
