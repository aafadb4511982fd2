namespace Zalvotia.Ics.ZalveRel.Localization;

/// <summary>
/// The module's localization resource. Its texts are in ZalveRelResource.resx.
/// </summary>
public class ZalveRelResource
{

}
