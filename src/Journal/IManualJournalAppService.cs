/*
 * Posts a manual journal and lists postable accounts, either all at once or searched by filter
 * with a result cap.
 */
namespace RenneVel.GeneralLedger.Journal;

public interface IManualJournalAppService : IApplicationService
{
    Task<ResultDto> PostAsync(ManualJournalInput input);
    Task<ResultDto<List<PostableAccountDto>>> GetPostableAccountsAsync();
    Task<ResultDto<List<PostableAccountDto>>> SearchPostableAccountsAsync(string filter, int maxResults);
}
