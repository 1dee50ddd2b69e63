/*
 * Empty marker class that names the "ZalveRel" localization resource.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.ZalveRel.Localization;

[LocalizationResourceName("ZalveRel")]
public class ZalveRelResource
{
}
