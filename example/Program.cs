/*
 * Boots an ABP application from ZalveRelDomainSharedModule and prints what its configuration
 * registered: each localization resource with its culture and base types, the text of every file
 * under its JSON paths, then each exception code namespace with its mapped resource type.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.ZalveRel;

using var application = AbpApplicationFactory.Create<ZalveRelDomainSharedModule>();
application.Initialize();
T Options<T>() where T : class => application.ServiceProvider.GetRequiredService<IOptions<T>>().Value;

foreach (var (name, resource) in Options<AbpLocalizationOptions>().Resources)
{
    Console.WriteLine($"Resource {name}: culture {resource.DefaultCultureName}, bases {string.Join(", ", resource.BaseResourceTypes)}");
    foreach (var path in resource.VirtualJsonPaths)
    {
        // Each path is looked up in every file set, so matching files from several sets are all
        // printed, and a path no set holds prints nothing.
        foreach (var file in Options<AbpVirtualFileSystemOptions>().FileSets.SelectMany(fileSet => fileSet.GetDirectoryContents(path)))
        {
            Console.WriteLine($"{path}/{file.Name}: {new StreamReader(file.CreateReadStream()).ReadToEnd()}");
        }
    }
}

foreach (var (codeNamespace, resourceType) in Options<AbpExceptionLocalizationOptions>().ErrorCodeNamespaceMappings)
{
    Console.WriteLine($"Exception code namespace {codeNamespace}: {resourceType.Name}");
}
