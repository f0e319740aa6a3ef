/*
 * Data transfer object holding one settable integer, with no validation; an unset value stays
 * zero.
 */
namespace RenneVel.GeneralLedger.Samples;

public class SampleDto
{
    public int Value { get; set; }
}
