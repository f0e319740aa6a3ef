/*
 * Validates or imports a fixed asset spreadsheet, each returning an issue report, and serves
 * template and export downloads as stream content.
 */
using Volo.Abp.Content;

namespace RenneVel.GeneralLedger.FixedAssets;

public interface IFixedAssetImportAppService : IApplicationService
{
    Task<ResultDto<FixedAssetImportReportDto>> ValidateAsync(IRemoteStreamContent file);
    Task<ResultDto<FixedAssetImportReportDto>> ImportAsync(IRemoteStreamContent file);
    Task<IRemoteStreamContent> DownloadTemplateAsync();
    Task<IRemoteStreamContent> DownloadExportAsync();
}
