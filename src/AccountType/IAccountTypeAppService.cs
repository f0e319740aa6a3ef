/*
 * Account types keyed by int rather than Guid: single and paged reads, a select-two list, create
 * and delete, with no update.
 */
using RenneVel.GeneralLedger.PagedResultToSelectTwo;
using FluentResults;

namespace RenneVel.GeneralLedger.AccountType;

public interface IAccountTypeAppService : IApplicationService
{
    Task<ResultDto<AccountTypeDto>> GetAsync(int id);
    Task<ResultDto<PagedResultDto<AccountTypeDto>>> GetListAsync(AccountTypeGetListDto input);
    Task<ResultDto<List<SelectTwoDto<int>>>> GetAccountTypesSelectTwoListAsync();
    Task<ResultDto<AccountTypeDto>> CreateAsync(CreateUpdateAccountTypeDto input);
    Task DeleteAsync(int id);
}
