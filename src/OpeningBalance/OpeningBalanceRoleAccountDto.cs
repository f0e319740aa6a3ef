/*
 * Identifier and AccountCode default to empty strings, and AccountName alone is nullable. A row
 * without a name still carries a non-null code.
 */
using System;

namespace RenneVel.GeneralLedger.OpeningBalance;

/// <summary>A role identifier and the account it resolves to.</summary>
public sealed class OpeningBalanceRoleAccountDto
{
    public string Identifier { get; set; } = string.Empty;
    public Guid AccountId { get; set; }
    public string AccountCode { get; set; } = string.Empty;
    public string? AccountName { get; set; }
}
