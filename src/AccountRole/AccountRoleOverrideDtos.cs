/*
 * Contracts for account roles. The read DTO pairs a role's identifier and expected nature with
 * details of the account it tracks, and the input assigns a role to an account by its ID. The
 * input has no nature field, so the client cannot supply one.
 */
using System;

namespace RenneVel.GeneralLedger.AccountRole;

/// <summary>One account role. <see cref="AccountId"/> is <c>null</c> until an account is picked.</summary>
public sealed class AccountRoleDto
{
    /// <summary>The cross-system identifier the application names on every request.</summary>
    public string? Identifier { get; set; }

    /// <summary>The expected nature of the role's account.</summary>
    public AccountDefaultTypeEnum Nature { get; set; }

    /// <summary>
    /// Marks a role whose account serves as a parent for sub-ledger accounts.
    /// </summary>
    public bool IsSubLedgerParent { get; set; }

    public Guid? AccountId { get; set; }

    /// <summary>The tracked account's <b>current</b> code.</summary>
    public string? AccountCode { get; set; }

    /// <summary>
    /// The names and AccountType describe the tracked account and stay empty while AccountId is
    /// null.
    /// </summary>
    public string? AccountEnglishName { get; set; }
    public string? AccountArabicName { get; set; }

    /// <summary>Only meaningful when <see cref="AccountId"/> is set.</summary>
    public AccountTypeEnum? AccountType { get; set; }

    /// <summary>Whether the tracked account has Draft or Posted journal history.</summary>
    public bool HasJournals { get; set; }
}

/// <summary>
/// Which role to assign, and the account to assign it to. No nature is read from the
/// client.
/// </summary>
public sealed class AssignAccountRoleInput
{
    public string? Identifier { get; set; }
    /// <summary>
    /// Not nullable, unlike AccountRoleDto.AccountId, so this input cannot send null to clear a
    /// role.
    /// </summary>
    public Guid AccountId { get; set; }
}
