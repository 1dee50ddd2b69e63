// Stand-in for Volo.Abp.Localization (not served here): which resource localizes each exception code namespace.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Localization.ExceptionHandling;

/// <summary>
/// Maps exception code namespaces to localization resources.
/// </summary>
public class AbpExceptionLocalizationOptions
{
    public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = new();

    public void MapCodeNamespace(string errorCodeNamespace, Type type)
    {
        ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
    }
}
