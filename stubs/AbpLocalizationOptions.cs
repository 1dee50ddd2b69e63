// Stand-in for Volo.Abp.Localization (not served here): records the resources that modules register.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Volo.Abp.Localization;

/// <summary>
/// Names a localization resource; the name keys it in the options.
/// </summary>
public class LocalizationResourceNameAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}

/// <summary>
/// The localization resources, keyed by name.
/// </summary>
public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}

/// <summary>
/// Localization resources keyed by the name on their attribute.
/// </summary>
public class LocalizationResourceDictionary : Dictionary<string, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        var resource = new LocalizationResource(defaultCultureName);
        Add(typeof(TResource).GetCustomAttribute<LocalizationResourceNameAttribute>()!.Name, resource);
        return resource;
    }
}

/// <summary>
/// A localization resource: its default culture, base resources and JSON paths.
/// </summary>
public class LocalizationResource(string defaultCultureName)
{
    public string DefaultCultureName { get; } = defaultCultureName;

    public List<Type> BaseResourceTypes { get; } = new();

    public List<string> VirtualJsonPaths { get; } = new();

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPaths.Add(virtualPath);
        return this;
    }
}
