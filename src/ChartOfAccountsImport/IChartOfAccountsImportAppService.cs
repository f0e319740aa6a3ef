/*
 * Chart-of-accounts spreadsheet import: validate and import take the file plus a string input and
 * return an issue report, with template and export downloads.
 */
using Volo.Abp.Content;

namespace RenneVel.GeneralLedger.ChartOfAccountsImport;

public interface IChartOfAccountsImportAppService : IApplicationService
{
    Task<ResultDto<CoaImportReportDto>> ValidateAsync(IRemoteStreamContent file, string input);
    Task<ResultDto<CoaImportReportDto>> ImportAsync(IRemoteStreamContent file, string input);
    Task<ResultDto<CoaImportInput>> GetTemplateSetupAsync();
    Task<IRemoteStreamContent> DownloadTemplateAsync();
    Task<IRemoteStreamContent> DownloadExportAsync();

    /// <summary>
    /// Closes parked accounts and returns how many were closed.
    /// </summary>
    Task<ResultDto<int>> CloseParkedAccountsAsync();
}

/// <summary>
/// Values start at 1, so 0 is not a named member.
/// </summary>
public enum CoaIssueSeverityEnum : byte
{
    Error = 1,
    Warning = 2
}
