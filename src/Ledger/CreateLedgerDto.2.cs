using System;

namespace RenneVel.GeneralLedger.Ledger;

public sealed class CreateLedgerDto
{
    // Generic
    public decimal Debit { get; set; }
    public decimal Credit { get; set; }
    public string Code { get; set; }
    public decimal DebitBalance { get; set; }
    public decimal CreditBalance { get; set; }

    // Account
    public Guid AccountId { get; set; }
    /// <summary>
    /// Account code, parent and names may be null, while Code and Currency are non-nullable
    /// strings.
    /// </summary>
    public string? AccountCode { get; set; }
    public Guid? ParentId { get; set; }
    public string? ArabicName { get; set; }
    public string? EnglishName { get; set; }
    public AccountDefaultTypeEnum DefaultType { get; set; }
    public AccountTypeEnum AccountType { get; set; }
    public string Currency { get; set; }
    public decimal Balance { get; set; }

    // Journal
    public Guid JournalId { get; set; }
    public DateTime RequestDate { get; set; }
}
