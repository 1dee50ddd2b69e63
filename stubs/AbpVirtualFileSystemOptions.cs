// Stand-in for Volo.Abp.VirtualFileSystem (not served here): the file sets that modules register.
using System.Collections.Generic;
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem;

/// <summary>
/// The file sets of the virtual file system.
/// </summary>
public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

/// <summary>
/// File providers, each over one set of files.
/// </summary>
public class VirtualFileSetList : List<IFileProvider>
{
    public void AddEmbedded<T>()
    {
        Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
    }
}
