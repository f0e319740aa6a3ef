/*
 * One VAT output event, posted or reversed by its source reference, on the party it falls on.
 */
namespace RenneVel.GeneralLedger.Vat;

public sealed class PostOutputVatInput
{
    public string ReferenceId { get; set; } = string.Empty;
    public DateTime Date { get; set; }
    public decimal VatAmount { get; set; }
    public VatReceivableParty Party { get; set; }
    public Guid? BranchId { get; set; }
}
