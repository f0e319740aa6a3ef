using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenneVel.GeneralLedger.ChartOfAccount;

/// <summary>
/// Charts of accounts are keyed by Guid and support full create, read, update and delete.
/// </summary>
public interface IChartOfAccountAppService :
    IApplicationService
{
    Task<ResultDto<ChartOfAccountDto>> GetAsync(Guid id);

    Task<ResultDto<PagedResultDto<ChartOfAccountDto>>> GetListAsync(ChartOfAccountGetListDto input);

    /// <summary>
    /// Creation and update take separate DTOs, so each can carry its own fields.
    /// </summary>
    Task<ResultDto<ChartOfAccountDto>> CreateAsync(CreateChartOfAccountDto input);

    Task<ResultDto<ChartOfAccountDto>> UpdateAsync(Guid id, UpdateChartOfAccountDto input);

    Task DeleteAsync(Guid id);
}
