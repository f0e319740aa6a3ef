/*
 * Data shapes for opening-balance batches: a list row for one batch, a detail view adding lines
 * and posting checks, a list filter, three creation requests, a reversal request and patient
 * subtree totals. Approval, posting and reversal each come as nullable pairs
 * (ApprovedAt/ApprovedBy, PostedAt/PostedReference, ReversedAt/ReversedBy), so each step can be
 * absent from the row. Patient figures come in two nullable sets, one prefixed Client and one
 * prefixed Ledger, each with its own net.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace RenneVel.GeneralLedger.OpeningBalance;

/// <summary>The list row of a batch.</summary>
public sealed class OpeningBalanceBatchDto
{
    public Guid Id { get; set; }
    public OpeningBalanceBatchKind Kind { get; set; }
    public OpeningBalanceBatchStatus Status { get; set; }
    public DateTime AsOfDate { get; set; }
    public DateTime PostingDate { get; set; }
    public string Description { get; set; } = string.Empty;
    public string? SourceFileName { get; set; }
    public decimal TotalDebit { get; set; }
    public decimal TotalCredit { get; set; }
    /// <summary>
    /// RoundingDifference sits beside the nullable rounding account id and code, so a row can carry
    /// a difference with no account attached.
    /// </summary>
    public decimal RoundingDifference { get; set; }
    public Guid? RoundingAccountId { get; set; }
    public string? RoundingAccountCode { get; set; }
    public decimal ClearingAmount { get; set; }
    public decimal ExcludedPatientNet { get; set; }
    /// <summary>
    /// Nullable here, although the patient reconciliation request makes ClientPatientRemainder and
    /// ClientPatientAdvance required decimals.
    /// </summary>
    public decimal? ClientPatientRemainder { get; set; }
    public decimal? ClientPatientAdvance { get; set; }
    public decimal? ClientPatientNet { get; set; }
    public decimal? LedgerPatientReceivable { get; set; }
    public decimal? LedgerPatientCredit { get; set; }
    public decimal? LedgerPatientNet { get; set; }
    public Guid? ReconciliationAccountId { get; set; }
    public string? ReconciliationAccountCode { get; set; }
    public bool RequiresApproval { get; set; }
    public DateTime? ApprovedAt { get; set; }
    public Guid? ApprovedBy { get; set; }
    public string? PostedReference { get; set; }
    public DateTime? PostedAt { get; set; }
    public DateTime? ReversalDate { get; set; }
    public string? ReversalReason { get; set; }
    public DateTime? ReversedAt { get; set; }
    public Guid? ReversedBy { get; set; }
    /// <summary>
    /// The row carries line and issue counts as plain ints, so a list can show them without the
    /// Lines collection of the detail view.
    /// </summary>
    public int LineCount { get; set; }
    public int IssueCount { get; set; }
    public DateTime CreationTime { get; set; }
}

/// <summary>A batch with its lines and issues, for review before posting.</summary>
public sealed class OpeningBalanceBatchDetailDto
{
    public OpeningBalanceBatchDto Batch { get; set; } = new();
    /// <summary>
    /// RoundingTolerance, CanPost and the batch-level Issues strings sit on the detail view, apart
    /// from the per-line Issue field; both lists start empty rather than null.
    /// </summary>
    public decimal RoundingTolerance { get; set; }
    public bool CanPost { get; set; }
    public List<string> Issues { get; set; } = new();
    /// <summary>
    /// Both nullable, so the detail view can leave a clearing figure out instead of showing zero.
    /// </summary>
    public decimal? ClearingBalance { get; set; }
    public decimal? PredictedClearing { get; set; }
    public List<OpeningBalanceBatchLineDto> Lines { get; set; } = new();
}

public sealed class OpeningBalanceBatchLineDto
{
    public int LineNumber { get; set; }
    public OpeningBalanceBatchLineKind Kind { get; set; }
    public string AccountCode { get; set; } = string.Empty;
    public string? AccountName { get; set; }
    public Guid? AccountId { get; set; }
    /// <summary>
    /// Debit and Credit are non-nullable, so an unused side is 0 rather than null, unlike
    /// OpeningBalanceLineDto, where both may be null.
    /// </summary>
    public decimal Debit { get; set; }
    public decimal Credit { get; set; }
    /// <summary>
    /// Party type, party and branch are all nullable, so a line need not name any party.
    /// </summary>
    public Journal.JournalPartyType? PartyType { get; set; }
    public Guid? PartyId { get; set; }
    public Guid? BranchId { get; set; }
    public string? Notes { get; set; }
    public string? Issue { get; set; }
}

public sealed class OpeningBalanceBatchGetListDto : PagedAndSortedResultRequestDto
{
    public OpeningBalanceBatchKind? Kind { get; set; }
    public OpeningBalanceBatchStatus? Status { get; set; }
}

public sealed class CreateTrialBalanceBatchDto
{
    public DateTime AsOfDate { get; set; }
    public DateTime PostingDate { get; set; }
    public string? Description { get; set; }
    /// <summary>
    /// Optional here, while the reconciliation request's role identifier is a non-null string that
    /// defaults to empty.
    /// </summary>
    public string? RoundingRoleIdentifier { get; set; }
}

public sealed class CreateCutoverZeroBatchDto
{
    /// <summary>
    /// The cutover and patient requests take a CutoffDate, while the trial-balance request takes an
    /// AsOfDate; each request also takes its own PostingDate.
    /// </summary>
    public DateTime CutoffDate { get; set; }
    public DateTime PostingDate { get; set; }
    public string? Description { get; set; }
}

public sealed class CreatePatientReconciliationBatchDto
{
    public DateTime CutoffDate { get; set; }
    public DateTime PostingDate { get; set; }
    public string? Description { get; set; }
    public decimal ClientPatientRemainder { get; set; }
    public decimal ClientPatientAdvance { get; set; }
    public string ReconciliationRoleIdentifier { get; set; } = string.Empty;
}

public sealed class ReverseOpeningBalanceBatchDto
{
    public DateTime ReversalDate { get; set; }
    /// <summary>
    /// Reason defaults to an empty string, so an omitted reason arrives as "" rather than null.
    /// </summary>
    public string Reason { get; set; } = string.Empty;
}

public sealed class PatientSubtreeTotalsDto
{
    public DateTime CutoffDate { get; set; }
    public decimal Receivable { get; set; }
    public decimal Credit { get; set; }
    public decimal Net { get; set; }
}
