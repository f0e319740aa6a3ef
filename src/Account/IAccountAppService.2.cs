using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using FluentResults;
namespace RenneVel.GeneralLedger.Account;

public interface IAccountAppService :
    IApplicationService
{
    Task<ResultDto<AccountDto>> GetAsync(Guid id);

    Task<ResultDto<PagedResultDto<AccountDto>>> GetListAsync(AccountGetListDto input);

    Task<ResultDto<AccountDto>> CreateAsync(CreateAccountDto input);

    Task<ResultDto<AccountDto>> UpdateAsync(Guid id, UpdateAccountDto input);

    Task DeleteAsync(Guid id);

    /// <summary>
    /// Returns a FluentResults Result rather than ResultDto, so callers check IsSuccess instead of
    /// the wrapper used elsewhere.
    /// </summary>
    Task<Result<decimal>> GetAccountBalanceAsync(Guid id);

    /// <summary>
    /// Only identifier is required; name, code and parentIdentifier default to null when omitted.
    /// </summary>
    Task<ResultDto<AccountDto>> GetOrCreateByIdentifierAsync(
        string identifier,
        string name = null,
        string code = null,
        string parentIdentifier = null);
}
