/*
 * Holds the remote service name, ZalveRel, as one shared compile-time constant.
 */
namespace Zalvotia.Ics.ZalveRel;

public static class ZalveRelRemoteServiceConsts
{
    public const string RemoteServiceName = "ZalveRel";
}
