/*
 * Registers this module's embedded files, its "ZalveRel" localization resource and its
 * exception-code mapping with ABP while services are configured.
 */
using Zalvotia.Ics.ZalveRel.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.ZalveRel;

/// <summary>
/// The validation module dependency makes AbpValidationResource available as a base resource below.
/// </summary>
[DependsOn(
    typeof(AbpValidationModule)
)]
public class ZalveRelDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Embedding lets the virtual file system serve the JSON files under
            // /Localization/ZalveRel.
            options.FileSets.AddEmbedded<ZalveRelDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // The default culture is "en", and the resource inherits the validation texts as base
            // entries.
            options.Resources
                .Add<ZalveRelResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/ZalveRel");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Exception codes under the "ZalveRel" namespace get their messages from
            // ZalveRelResource.
            options.MapCodeNamespace("ZalveRel", typeof(ZalveRelResource));
        });
    }
}
