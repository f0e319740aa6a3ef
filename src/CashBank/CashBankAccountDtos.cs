/*
 * Contracts for cash, bank, safe and card GL accounts: reading and listing them, creating one
 * beneath an existing parent, and booking money movements. Funding and branch deposits move a
 * single amount into an account. Card settlement and wallet cash-out split a gross amount into a
 * net amount plus a fee, producing two debits that balance one credit. Notes and ReferenceId
 * appear on every movement DTO.
 */
using System;

namespace RenneVel.GeneralLedger.CashBank;

public sealed class CashBankAccountDto
{
    public Guid Id { get; set; }
    /// <summary>
    /// The GL code as a string; the list filter matches on it.
    /// </summary>
    public string Code { get; set; }

    /// <summary>Required on every create and edit.</summary>
    public string ArabicName { get; set; }

    public string EnglishName { get; set; }
    public AccountTypeEnum AccountType { get; set; }
    public AccountDefaultTypeEnum DefaultType { get; set; }
    public decimal Balance { get; set; }

    /// <summary>The account this one sits under.</summary>
    public Guid ParentId { get; set; }
}

/// <summary>
/// Creates a cash, bank, safe or card GL account beneath an <b>existing parent</b>.
/// </summary>
public sealed class CreateCashBankAccountDto
{
    public string Code { get; set; }

    /// <summary>Required.</summary>
    public string ArabicName { get; set; }

    public string EnglishName { get; set; }
}

public sealed class FundCashBankAccountDto
{
    /// <summary>The cash, bank, or safe account receiving the funds.</summary>
    public Guid CashBankAccountId { get; set; }

    /// <summary>
    /// A single amount, with no fee split, unlike the card and wallet DTOs.
    /// </summary>
    public decimal Amount { get; set; }
    public string Notes { get; set; }
    public string ReferenceId { get; set; }
}

/// <summary>Moves funds from a branch account into a cash or bank account.</summary>
public sealed class DepositFromBranchDto
{
    /// <summary>
    /// BranchAccountId is the source of the funds and CashBankAccountId the receiving account.
    /// </summary>
    public Guid BranchAccountId { get; set; }
    public Guid CashBankAccountId { get; set; }
    public decimal Amount { get; set; }
    public string Notes { get; set; }
    public string ReferenceId { get; set; }
}

/// <summary>Book a card terminal's daily settlement: Dr the receiving account for the net, Dr card fees for the commission, Cr card for <see cref="GrossAmount"/>. <see cref="FeeAmount"/> is the commission the bank deducted (not a separate charge).</summary>
public sealed class SettleCardBatchDto
{
    public Guid CashBankAccountId { get; set; }
    /// <summary>
    /// Example: gross 1,000 with fee 25 books Dr receiving account 975, Dr card fees 25 and Cr card
    /// 1,000, so both sides total 1,000.
    /// </summary>
    public decimal GrossAmount { get; set; }
    public decimal FeeAmount { get; set; }
    public string Notes { get; set; }
    public string ReferenceId { get; set; }
}

/// <summary>Cash out an electronic wallet: Dr the receiving account for the net, Dr service fees for <see cref="FeeAmount"/>, Cr wallet for <see cref="GrossAmount"/>.</summary>
public sealed class CashOutWalletDto
{
    /// <summary>
    /// The wallet is the account credited for the gross amount, and CashBankAccountId receives the
    /// net.
    /// </summary>
    public Guid WalletAccountId { get; set; }
    public Guid CashBankAccountId { get; set; }
    /// <summary>
    /// Example: gross 500 with fee 10 books Dr receiving account 490, Dr service fees 10 and Cr
    /// wallet 500.
    /// </summary>
    public decimal GrossAmount { get; set; }
    public decimal FeeAmount { get; set; }
    public string Notes { get; set; }
    public string ReferenceId { get; set; }
}

/// <summary>
/// Adds code and name filters to ABP's paging and sorting fields.
/// </summary>
public sealed class CashBankAccountGetListDto : Volo.Abp.Application.Dtos.PagedAndSortedResultRequestDto
{
    public string Code { get; set; }
    public string ArabicName { get; set; }
    public string EnglishName { get; set; }
}
