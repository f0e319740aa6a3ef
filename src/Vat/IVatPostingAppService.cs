/*
 * Both calls take PostOutputVatInput and return a ResultDto without a payload, so a reversal needs
 * the same input shape as a posting.
 */
using Melteria.Shared.Common;
using Volo.Abp.Application.Services;

namespace RenneVel.GeneralLedger.Vat;

/// <summary>
/// Posts and reverses VAT output events.
/// </summary>
public interface IVatPostingAppService : IApplicationService
{
    Task<ResultDto> PostOutputVatAsync(PostOutputVatInput input);

    Task<ResultDto> ReverseOutputVatAsync(PostOutputVatInput input);
}
