using System;

namespace RenneVel.GeneralLedger.Journal;

/// <summary>
/// Every field is nullable, so a caller may send any subset.
/// </summary>
public sealed class UpdateJournalDto
{
    public Guid? AccountId { get; set; }
    public string? Notes { get; set; }
    public string? ReferenceId { get; set; }
}
