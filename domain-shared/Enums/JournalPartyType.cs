namespace RenneVel.GeneralLedger.Journal;

/// <summary>The kind of party a journal line is posted for.</summary>
public enum JournalPartyType
{
    Patient = 1,
    Insurer = 2,
    Supplier = 3
}
