/*
 * Starts an application from ZalveRelDomainSharedModule and checks what its configuration left
 * behind: the loaded validation module, the embedded file set of the module's assembly, the
 * ZalveRel localization resource and its exception code mapping. Options<T> reads each configured
 * value from the application's service provider.
 */
using System;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;
using Zalvotia.Ics.ZalveRel.Localization;

namespace Zalvotia.Ics.ZalveRel;

/// <summary>
/// Starts the module as an ABP application does and reads what it registered.
/// </summary>
public class ZalveRelDomainSharedModuleTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own application,
    /// initialized in the constructor and disposed afterwards.
    /// </summary>
    private readonly IAbpApplicationWithInternalServiceProvider _application = AbpApplicationFactory.Create<ZalveRelDomainSharedModule>();

    public ZalveRelDomainSharedModuleTests() => _application.Initialize();

    public void Dispose() => _application.Dispose();

    private T Options<T>() where T : class => _application.ServiceProvider.GetRequiredService<IOptions<T>>().Value;

    [Fact]
    public void Module_brings_the_validation_module_and_registers_its_embedded_files()
    {
        Assert.Contains(_application.Modules, module => module.Type == typeof(AbpValidationModule));
        Assert.Contains(Options<AbpVirtualFileSystemOptions>().FileSets, fileSet =>
            fileSet is ManifestEmbeddedFileProvider provider && provider.Assembly == typeof(ZalveRelDomainSharedModule).Assembly);
    }

    [Fact]
    public void Resource_is_registered_with_en_the_validation_base_and_its_embedded_json()
    {
        // The key is the name on the resource type's LocalizationResourceNameAttribute; if nothing
        // registered it, the indexer throws and the test fails.
        var resource = Options<AbpLocalizationOptions>().Resources["ZalveRel"];

        Assert.Equal("en", resource.DefaultCultureName);
        Assert.Equal([typeof(AbpValidationResource)], resource.BaseResourceTypes);
        // Lazy, so every file under every path is parsed only when Assert.Contains enumerates, and
        // a file with no culture property throws.
        var cultures = resource.VirtualJsonPaths
            .SelectMany(path => Options<AbpVirtualFileSystemOptions>().FileSets.SelectMany(fileSet => fileSet.GetDirectoryContents(path)))
            .Select(file => JsonDocument.Parse(file.CreateReadStream()).RootElement.GetProperty("culture").GetString());
        Assert.Contains("en", cultures);
    }

    [Fact]
    public void Exception_codes_of_the_ZalveRel_namespace_are_localized_by_the_resource()
    {
        Assert.Equal(typeof(ZalveRelResource), Options<AbpExceptionLocalizationOptions>().ErrorCodeNamespaceMappings["ZalveRel"]);
    }
}
