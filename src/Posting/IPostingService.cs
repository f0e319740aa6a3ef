/*
 * Posts journals for a request, reverses them, and finds journals by a string reference id, each
 * call returning a list of JournalDto.
 */
using RenneVel.GeneralLedger.Journal;
using Melteria.Shared.Common;
using Volo.Abp.Application.Services;

namespace RenneVel.GeneralLedger.Posting;

public interface IPostingService : IApplicationService
{
    Task<ResultDto<List<JournalDto>>> PostAsync(PostingRequestDto input);
    Task<ResultDto<List<JournalDto>>> ReverseAsync(ReversePostingRequestDto input);

    Task<ResultDto<List<JournalDto>>> GetByReferenceAsync(string referenceId);
}
