using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace RenneVel.GeneralLedger.Samples;

/// <summary>
/// Offers an open call and a second one whose name indicates it needs an authorized caller.
/// </summary>
public interface ISampleAppService : IApplicationService
{
    Task<SampleDto> GetAsync();

    Task<SampleDto> GetAuthorizedAsync();
}
