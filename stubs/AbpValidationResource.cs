// Stand-in for Volo.Abp.Validation (not served here): the resource type of the validation texts.
namespace Volo.Abp.Validation.Localization;

/// <summary>
/// The localization resource of the validation texts.
/// </summary>
public class AbpValidationResource
{
}
