/*
 * A sample contract with two SampleDto getters, one named as authorized. Unlike the other services
 * here, its replies are not wrapped in ResultDto.
 */
using Volo.Abp.Application.Services;

namespace RenneVel.GeneralLedger.Samples;

// Notice: We only validate inputs on the application service layer on this template.
// You should also validate inputs on the domain layer, since it is possible to use domain layer directly in your applications.
public interface ISampleAppService : IApplicationService
{
    Task<SampleDto> GetAsync();

    Task<SampleDto> GetAuthorizedAsync();
}
