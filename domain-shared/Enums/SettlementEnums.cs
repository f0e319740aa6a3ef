namespace RenneVel.GeneralLedger.Enums;

/// <summary>Paid from a cash or bank account, or on credit to a supplier.</summary>
public enum ExpenseSettlementTypeEnum
{
    Cash = 1,
    Supplier = 2
}

public enum PayableStatusEnum
{
    Open = 1,
    PartiallySettled = 2,
    Settled = 3
}

/// <summary>What raised a payable: a supplier-settled expense, or the opening import.</summary>
public enum PayableOriginEnum
{
    Expense = 1,
    Opening = 2
}

public enum PaymentInstrumentTypeEnum
{
    Card = 1,
    Wallet = 2,
    Bank = 3,
    Cheque = 4
}
