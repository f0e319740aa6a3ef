namespace RenneVel.GeneralLedger.Enums;

public enum DepreciationMethodEnum
{
    StraightLine = 1,
    DecliningBalance = 2
}

public enum FixedAssetStatusEnum
{
    Active = 1,
    Disposed = 2
}

/// <summary>Paid from a cash or bank account, or on credit to a supplier.</summary>
public enum FixedAssetFundingSourceEnum
{
    CashBank = 1,
    Supplier = 2
}

/// <summary>A new purchase, or an existing asset taken on with its opening depreciation.</summary>
public enum FixedAssetImportKindEnum
{
    NewPurchase = 1,
    TakeOn = 2
}
