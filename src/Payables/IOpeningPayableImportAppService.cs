/*
 * Two payables spreadsheet imports: opening payable files, validated or imported with shared
 * options, and supplier files, each returning its own report type.
 */
using Volo.Abp.Content;

namespace RenneVel.GeneralLedger.Payables;

public interface IOpeningPayableImportAppService : IApplicationService
{
    /// <summary>
    /// Takes the same options dto as ImportAsync, so one input object can serve both steps.
    /// </summary>
    Task<ResultDto<OpeningPayableImportReportDto>> ValidateAsync(
        IRemoteStreamContent file,
        OpeningPayableImportOptionsDto input);

    Task<ResultDto<OpeningPayableImportReportDto>> ImportAsync(
        IRemoteStreamContent file,
        OpeningPayableImportOptionsDto input);

    /// <summary>Validates a supplier file.</summary>
    Task<ResultDto<SupplierImportReportDto>> ValidateSuppliersAsync(IRemoteStreamContent file);

    /// <summary>Imports a supplier file.</summary>
    Task<ResultDto<SupplierImportReportDto>> ImportSuppliersAsync(IRemoteStreamContent file);
}
