/*
 * Contracts for reading, creating, updating and listing expense categories, each linked to the
 * sub-account its expenses post to. An update can also ask for existing Draft expenses to be
 * reposted when that link changes, and the read DTO carries the repost counts together with the
 * HasExpenses lock flag.
 */
using System;

namespace RenneVel.GeneralLedger.Expense;

/// <summary>One expense category, with the account its expenses post to.</summary>
public sealed class ExpenseCategoryDto
{
    public Guid Id { get; set; }

    /// <summary>
    /// A non-nullable string with no initializer, so it holds null until it is set.
    /// </summary>
    public string Name { get; set; }

    // The account this category's expenses post to.
    public Guid? ExpenseSubAccountId { get; set; }

    /// <summary>The GL account the expenses post to — null only if the account was since deleted.</summary>
    public string ExpenseSubAccountCode { get; set; }

    public string ExpenseSubAccountName { get; set; }

    // Whether this category has expenses. Used to decide whether the
    // expense-account link is still editable or must be locked.
    public bool HasExpenses { get; set; }

    /// <summary>
    /// Both counts are nullable, so a plain read can leave them empty.
    /// </summary>
    public int? RepostedCount { get; set; }
    public int? RepostSkippedCount { get; set; }
}

public sealed class CreateExpenseCategoryDto
{
    public string Name { get; set; }

    // The account to post this category's expenses to.
    public Guid? ExpenseSubAccountId { get; set; }
}

public sealed class UpdateExpenseCategoryDto
{
    public string Name { get; set; }

    // The account to post this category's expenses to.
    public Guid? ExpenseSubAccountId { get; set; }

    // Default false. Whether existing unsettled (Draft) expenses are reposted
    // when the account changes.
    public bool RepostExistingExpenses { get; set; }
}

/// <summary>Sorted on the server.</summary>
public sealed class ExpenseCategoryGetListDto : Volo.Abp.Application.Dtos.PagedAndSortedResultRequestDto
{
    public string Name { get; set; }
}
