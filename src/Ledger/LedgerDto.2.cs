using System;

using RenneVel.GeneralLedger.Enums;

namespace RenneVel.GeneralLedger.Ledger;

/// <summary>
/// Equal when all seventeen components match; decimal compares numerically, so a Balance of 1.0
/// equals 1.00.
/// </summary>
public sealed record LedgerDto
(
    Guid Id,// Account Ledger Id
    string Code,// Account Ledger Code
    decimal DebitBalance,
    decimal CreditBalance,
    Guid AccountId,
    string AccountCode,
    Guid? ParentId,
    string ArabicName,
    string EnglishName,
    AccountDefaultTypeEnum DefaultType,
    AccountTypeEnum AccountType,
    string Currency,
    decimal Balance,
    Guid JournalId,
    DateTime RequestDate,
    decimal Debit,
    decimal Credit
);
