namespace RenneVel.GeneralLedger.Enums;

/// <summary>The three ways a batch is created.</summary>
public enum OpeningBalanceBatchKind
{
    TrialBalance = 1,
    CutoverZero = 2,
    PatientReconciliation = 3
}

public enum OpeningBalanceBatchStatus
{
    Draft = 1,
    Approved = 2,
    Posted = 3,
    Reversed = 4,
    Discarded = 5
}

/// <summary>An account line from the source, or one the batch adds to balance it.</summary>
public enum OpeningBalanceBatchLineKind
{
    Account = 1,
    Rounding = 2,
    Clearing = 3,
    Reconciliation = 4
}
