/*
 * Shapes the inputs for journal entries and account lookup. CreateJournalDto describes one entry
 * against one account. UpdateJournalDto carries only an account, notes and a reference.
 * ManualJournalInput groups several single-account lines under one date, reference and note.
 * PostableAccountDto returns an account's codes, names and type values.
 */
namespace RenneVel.GeneralLedger.Journal;

public sealed class CreateJournalDto
{
    public Guid AccountId { get; set; }

    public DateTime RequestDate { get; set; }

    /// <summary>
    /// Debit and credit are separate nullable amounts, so either side can be left unset; the
    /// foreign-currency pair follows the same pattern.
    /// </summary>
    public decimal? Debit { get; set; }
    public decimal? Credit { get; set; }
    public decimal? ForeignCurrencyDebit { get; set; }
    public decimal? ForeignCurrencyCredit { get; set; }

    public string? Notes { get; set; }
    public string? ReferenceId { get; set; }

    /// <summary>
    /// This is not nullable, so an omitted rate arrives as 0, not null.
    /// </summary>
    public decimal ExchangeRate { get; set; }

    public Guid? OrderId { get; set; }
    public Guid? OriginalJournalId { get; set; }
    public Guid? UserShiftId { get; set; }

    /// <summary>
    /// These enums are not nullable either, so an omitted one takes its zero value.
    /// </summary>
    public TransactionTypeEnum TransactionType { get; set; }
    public EntryTypeEnum EntryType { get; set; }
    public JournalStatusEnum Status { get; set; }

    public Guid? BranchId { get; set; }

    public JournalPartyType? PartyType { get; set; }
    public Guid? PartyId { get; set; }
    public DateTime? ServiceMonth { get; set; }

    public bool UseHeadOfficeBranch { get; set; }
    public bool RequireBranch { get; set; }
    public bool KeepDimensions { get; set; }
}

/// <summary>
/// Every field is nullable, so a caller may send any subset.
/// </summary>
public sealed class UpdateJournalDto
{
    public Guid? AccountId { get; set; }
    public string? Notes { get; set; }
    public string? ReferenceId { get; set; }
}

public sealed class ManualJournalLineInput
{
    public Guid AccountId { get; set; }
    public decimal? Debit { get; set; }
    public decimal? Credit { get; set; }
    public string? Notes { get; set; }
    public Guid? BranchId { get; set; }
}

public sealed class ManualJournalInput
{
    public DateTime RequestDate { get; set; }
    public string? ReferenceId { get; set; }
    public string? Notes { get; set; }

    /// <summary>
    /// A new instance starts with an empty list, so Lines is not null unless a caller sets it to
    /// null.
    /// </summary>
    public List<ManualJournalLineInput> Lines { get; set; } = new();
}

public sealed class PostableAccountDto
{
    public Guid Id { get; set; }
    public string? Code { get; set; }
    public string? EnglishName { get; set; }
    public string? ArabicName { get; set; }
    public AccountTypeEnum AccountType { get; set; }
    public AccountDefaultTypeEnum DefaultType { get; set; }
}

/// <summary>
/// Read shape of a journal entry: its id plus the fields of CreateJournalDto.
/// </summary>
public sealed class JournalDto
{
    public Guid Id { get; set; }
    public Guid AccountId { get; set; }
    public DateTime RequestDate { get; set; }
    public decimal? Debit { get; set; }
    public decimal? Credit { get; set; }
    public decimal? ForeignCurrencyDebit { get; set; }
    public decimal? ForeignCurrencyCredit { get; set; }
    public string? Notes { get; set; }
    public string? ReferenceId { get; set; }
    public decimal ExchangeRate { get; set; }
    public Guid? OrderId { get; set; }
    public Guid? OriginalJournalId { get; set; }
    public Guid? UserShiftId { get; set; }
    public TransactionTypeEnum TransactionType { get; set; }
    public EntryTypeEnum EntryType { get; set; }
    public JournalStatusEnum Status { get; set; }
    public Guid? BranchId { get; set; }
    public JournalPartyType? PartyType { get; set; }
    public Guid? PartyId { get; set; }
    public DateTime? ServiceMonth { get; set; }
}

public sealed class JournalGetListDto : PagedAndSortedResultRequestDto
{
    public Guid? AccountId { get; set; }
    public string? ReferenceId { get; set; }
    public JournalStatusEnum? Status { get; set; }
    public DateTime? RequestDateFrom { get; set; }
    public DateTime? RequestDateTo { get; set; }
}
