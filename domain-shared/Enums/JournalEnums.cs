namespace RenneVel.GeneralLedger.Enums;

public enum EntryTypeEnum
{
    Manual = 1,
    Automatic = 2
}

/// <summary>The side of a journal line.</summary>
public enum TransactionTypeEnum
{
    Debit = 1,
    Credit = 2
}

public enum JournalStatusEnum
{
    Draft = 1,
    Posted = 2
}
