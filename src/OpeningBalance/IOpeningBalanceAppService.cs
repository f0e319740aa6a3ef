/*
 * Parses an uploaded opening-balance file into lines and posts an opening balance from a separate
 * input.
 */
using Volo.Abp.Content;

namespace RenneVel.GeneralLedger.OpeningBalance;

public interface IOpeningBalanceAppService : IApplicationService
{
    Task<ResultDto<OpeningBalancePostedDto>> PostAsync(PostOpeningBalanceDto input);
    Task<ResultDto<List<OpeningBalanceLineDto>>> ParseFileAsync(IRemoteStreamContent file);
}
