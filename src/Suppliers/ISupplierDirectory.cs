namespace RenneVel.GeneralLedger.Suppliers;

/// <summary>
/// The General Ledger service's supplier directory.
/// </summary>
public interface ISupplierDirectory
{
    /// <summary>
    /// Resolves supplier codes.
    /// </summary>
    Task<List<SupplierDirectoryEntryDto>> GetByCodesAsync(List<string> codes);

    /// <summary>
    /// Saves directory rows.
    /// </summary>
    Task SaveAsync(List<SupplierDirectorySaveRowDto> rows);
}
