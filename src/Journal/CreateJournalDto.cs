using System;

namespace RenneVel.GeneralLedger.Journal;

public sealed class CreateJournalDto
{
    public Guid AccountId { get; set; }
    public DateTime RequestDate { get; set; }
    /// <summary>
    /// Either side may be null, so an entry can carry only a debit or only a credit.
    /// </summary>
    public decimal? Debit { get; set; }
    public decimal? Credit { get; set; }
    public decimal? ForeignCurrencyDebit { get; set; }
    public decimal? ForeignCurrencyCredit { get; set; }
    public string? Notes { get; set; }
    public string? ReferenceId { get; set; }
    /// <summary>
    /// Not nullable, unlike the amounts, so it is zero when omitted.
    /// </summary>
    public decimal ExchangeRate { get; set; }
    public Guid? OrderId { get; set; }
    public Guid? OriginalJournalId { get; set; }
    public Guid? UserShiftId { get; set; }
    public TransactionTypeEnum TransactionType { get; set; }
    public EntryTypeEnum EntryType { get; set; }
    public JournalStatusEnum Status { get; set; }
}
