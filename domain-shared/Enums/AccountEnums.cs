namespace RenneVel.GeneralLedger.Enums;

/// <summary>The class of an account, which roots of the chart are mapped to.</summary>
public enum AccountTypeEnum
{
    Asset = 1,
    Liability = 2,
    Equity = 3,
    Revenue = 4,
    Expense = 5
}

/// <summary>An account's nature: the side its balance normally falls on.</summary>
public enum AccountDefaultTypeEnum
{
    Debit = 1,
    Credit = 2
}
