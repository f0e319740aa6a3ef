/*
 * Request and result shapes for posting a cutover trial balance. The request carries a date,
 * capital and retained-earnings amounts, and lines. The result reports debit and credit totals, an
 * equity plug amount, the capital and retained-earnings figures and the line count.
 */
using System;
using System.Collections.Generic;

namespace RenneVel.GeneralLedger.OpeningBalance;

/// <summary>
/// One trial-balance line, by account id or account code.
/// </summary>
public sealed class OpeningBalanceLineDto
{
    /// <summary>
    /// Both identifiers are nullable, so nothing in this shape forces a line to give an account id
    /// or a code.
    /// </summary>
    public Guid? AccountId { get; set; }
    public string? AccountCode { get; set; }
    /// <summary>
    /// Nullable, so a line can fill just one side and leave the other null.
    /// </summary>
    public decimal? Debit { get; set; }
    public decimal? Credit { get; set; }
    public string? Notes { get; set; }
}

/// <summary>
/// Imports a cutover trial balance as a historical opening journal.
/// </summary>
public sealed class PostOpeningBalanceDto
{
    public DateTime CutoverDate { get; set; }

    public decimal CapitalAmount { get; set; }

    public decimal RetainedEarningsAmount { get; set; }

    /// <summary>
    /// Optional in the request, while the posted result's ReferenceId is non-null and defaults to
    /// an empty string.
    /// </summary>
    public string? ReferenceId { get; set; }

    public string? Notes { get; set; }

    public List<OpeningBalanceLineDto> Lines { get; set; } = new();
}

/// <summary>Result of a posted opening balance.</summary>
public sealed class OpeningBalancePostedDto
{
    public string ReferenceId { get; set; } = string.Empty;
    public DateTime CutoverDate { get; set; }
    public decimal TotalDebits { get; set; }
    public decimal TotalCredits { get; set; }
    public decimal OpeningBalanceEquityPlug { get; set; }
    public decimal CapitalAmount { get; set; }
    public decimal RetainedEarningsAmount { get; set; }
    public int LineCount { get; set; }
}
