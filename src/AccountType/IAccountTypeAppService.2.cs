using System.Collections.Generic;
using System.Threading.Tasks;
using RenneVel.GeneralLedger.PagedResultToSelectTwo;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenneVel.GeneralLedger.AccountType;

/// <summary>
/// Account types use int keys, unlike the Guid keys of accounts.
/// </summary>
public interface IAccountTypeAppService :
    IApplicationService
{
    Task<ResultDto<AccountTypeDto>> GetAsync(int id);

    Task<ResultDto<PagedResultDto<AccountTypeDto>>> GetListAsync(AccountTypeGetListDto input);

    /// <summary>
    /// Returns id and label pairs keyed by the int account type id, for filling drop-down lists.
    /// </summary>
    Task<ResultDto<List<SelectTwoDto<int>>>> GetAccountTypesSelectTwoListAsync();

    /// <summary>
    /// One DTO serves creation; this contract exposes no update operation.
    /// </summary>
    Task<ResultDto<AccountTypeDto>> CreateAsync(CreateUpdateAccountTypeDto input);

    Task DeleteAsync(int id);
}
