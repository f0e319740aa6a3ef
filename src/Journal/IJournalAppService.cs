/*
 * Reads journals singly or paged, and creates several journals in one call from a list of inputs.
 */
namespace RenneVel.GeneralLedger.Journal
{
    public interface IJournalAppService : IApplicationService
    {
        Task<ResultDto<JournalDto>> GetAsync(Guid id);
        Task<ResultDto<PagedResultDto<JournalDto>>> GetListAsync(JournalGetListDto input);
        Task<ResultDto<List<JournalDto>>> CreateAsync(List<CreateJournalDto> input);
    }
}
