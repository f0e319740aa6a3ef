/*
 * Two parties a VAT receivable may fall on, numbered from zero.
 */
namespace RenneVel.GeneralLedger.Vat;

public enum VatReceivableParty
{
    Patient = 0,
    Insurer = 1
}
