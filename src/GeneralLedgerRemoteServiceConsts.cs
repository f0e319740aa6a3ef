namespace RenneVel.GeneralLedger;

public class GeneralLedgerRemoteServiceConsts
{
    //When using C# client proxies (probably in a Blazor application), this is used to configure client side URL
    public const string RemoteServiceName = "GeneralLedger";

    /// <summary>
    /// Differs from RemoteServiceName only in the case of its first letter.
    /// </summary>
    public const string ModuleName = "generalLedger";
}
