using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenneVel.GeneralLedger.Journal;

/// <summary>
/// Journals expose only reads and creation; this contract has no update or delete.
/// </summary>
public interface IJournalAppService :
    IApplicationService
{
    Task<ResultDto<JournalDto>> GetAsync(Guid id);

    Task<ResultDto<PagedResultDto<JournalDto>>> GetListAsync(JournalGetListDto input);

    /// <returns>list of <see cref="JournalDto"/></returns>
    Task<ResultDto<List<JournalDto>>> CreateAsync(List<CreateJournalDto> input);
}
