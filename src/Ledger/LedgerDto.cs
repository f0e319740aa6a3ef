/*
 * Positional record with the same fields as the create shape plus Id, compared by value, so two
 * instances with equal fields are equal. Here Currency is a non-nullable string.
 */
using System;

namespace RenneVel.GeneralLedger.Ledger
{
    public sealed record LedgerDto(
    Guid Id,
    string Code,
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
}
