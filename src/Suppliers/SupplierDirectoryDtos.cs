/*
 * A supplier resolved by code, and a row to save into the directory with the supplier fields that
 * the supplier import reads.
 */
namespace RenneVel.GeneralLedger.Suppliers;

public sealed class SupplierDirectoryEntryDto
{
    public Guid Id { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
}

public sealed class SupplierDirectorySaveRowDto
{
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string? TaxId { get; set; }
    public bool? IsVatRegistered { get; set; }
    public decimal? WhtPercent { get; set; }
    public string? PaymentMethod { get; set; }
}
