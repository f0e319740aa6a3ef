/*
 * Empty marker class naming the GeneralLedger localization resource through its attribute.
 */
using Volo.Abp.Localization;

namespace RenneVel.GeneralLedger.Localization;

[LocalizationResourceName("GeneralLedger")]
public class GeneralLedgerResource
{
}
