/*
 * Read, paged list, create, update and delete for chart-of-accounts records keyed by Guid; delete
 * returns a bare Task with no result wrapper.
 */
using FluentResults;

namespace RenneVel.GeneralLedger.ChartOfAccount;

public interface IChartOfAccountAppService : IApplicationService
{
    Task<ResultDto<ChartOfAccountDto>> GetAsync(Guid id);
    Task<ResultDto<PagedResultDto<ChartOfAccountDto>>> GetListAsync(ChartOfAccountGetListDto input);
    Task<ResultDto<ChartOfAccountDto>> CreateAsync(CreateChartOfAccountDto input);
    Task<ResultDto<ChartOfAccountDto>> UpdateAsync(Guid id, UpdateChartOfAccountDto input);
    Task DeleteAsync(Guid id);
}
