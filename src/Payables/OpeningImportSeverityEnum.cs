/*
 * Two byte-backed severity levels numbered from one, so zero names neither.
 */
namespace RenneVel.GeneralLedger.Payables;

public enum OpeningImportSeverityEnum : byte
{
    Error = 1,
    Warning = 2
}
