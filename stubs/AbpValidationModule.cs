// Stand-in for Volo.Abp.Validation (not served here): the module that ZalveRelDomainSharedModule depends on.
using Volo.Abp.Modularity;

namespace Volo.Abp.Validation;

/// <summary>
/// The validation module.
/// </summary>
public class AbpValidationModule : AbpModule
{
}
