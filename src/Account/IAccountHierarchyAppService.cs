/*
 * Treats accounts as a tree: the whole chart comes back in one call, and single nodes are created,
 * edited or deleted through the node input types, which carry a nullable ParentId.
 */
using FluentResults;
using RenneVel.GeneralLedger.Reporting;

namespace RenneVel.GeneralLedger.Account;

public interface IAccountHierarchyAppService : IApplicationService
{
    /// <summary>
    /// Whole chart tree in one response, nested by ParentId.
    /// </summary>
    Task<ResultDto<AccountTreeDto>> GetTreeAsync();

    /// <summary>
    /// Adds a child node under a selected account.
    /// </summary>
    Task<ResultDto<AccountDto>> CreateNodeAsync(CreateAccountNodeInput input);

    /// <summary>
    /// Edits a node.
    /// </summary>
    Task<ResultDto<AccountDto>> UpdateNodeAsync(Guid id, UpdateAccountNodeInput input);

    /// <summary>
    /// Deletes a node.
    /// </summary>
    Task<ResultDto> DeleteNodeAsync(Guid id);
}
