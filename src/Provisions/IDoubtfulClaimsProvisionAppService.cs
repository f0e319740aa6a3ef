/*
 * Both calls take the same DoubtfulClaimsProvisionInput, so one input can be previewed and then
 * posted. Preview returns a preview DTO, and posting returns a result DTO.
 */
using Melteria.Shared.Common;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenneVel.GeneralLedger.Provisions;

/// <summary>
/// Provisioning of doubtful claims: a preview and the posting of the provision.
/// </summary>
public interface IDoubtfulClaimsProvisionAppService : IApplicationService
{
    Task<ResultDto<DoubtfulClaimsProvisionPreviewDto>> PreviewAsync(DoubtfulClaimsProvisionInput input);

    Task<ResultDto<DoubtfulClaimsProvisionResultDto>> PostAsync(DoubtfulClaimsProvisionInput input);
}
