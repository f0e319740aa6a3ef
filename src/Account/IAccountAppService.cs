/*
 * Flat account operations: single and paged reads, create, update and delete, a balance lookup,
 * and resolution of accounts by identifier.
 */
using FluentResults;

namespace RenneVel.GeneralLedger.Account;

public interface IAccountAppService : IApplicationService
{
    Task<ResultDto<AccountDto>> GetAsync(Guid id);
    Task<ResultDto<PagedResultDto<AccountDto>>> GetListAsync(AccountGetListDto input);
    Task<ResultDto<AccountDto>> CreateAsync(CreateAccountDto input);
    Task<ResultDto<AccountDto>> UpdateAsync(Guid id, UpdateAccountDto input);
    /// <summary>
    /// Returns a bare Task, so the caller gets no ResultDto outcome.
    /// </summary>
    Task DeleteAsync(Guid id);
    /// <summary>
    /// Unlike the other members, this returns a FluentResults Result rather than a ResultDto.
    /// </summary>
    Task<Result<decimal>> GetAccountBalanceAsync(Guid id);

    /// <summary>
    /// Resolves the account for a well-known identifier — it already exists, or it is
    /// created on first use.
    /// </summary>
    Task<ResultDto<AccountDto>> GetOrCreateByIdentifierAsync(
        string identifier,
        string? name = null,
        string? code = null,
        string? parentIdentifier = null);
}
