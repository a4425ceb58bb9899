// Stand-in for Volo.Abp.Localization, an ABP package not served here.
namespace Volo.Abp.Localization;
public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}
public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    /// <summary>
    /// This stub creates a resource that is missing, while ABP's Get throws instead.
    /// </summary>
    public LocalizationResource Get<TResource>() => TryGetValue(typeof(TResource), out var resource) ? resource : this[typeof(TResource)] = new();
}
public class LocalizationResource : List<Type>
{
    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        AddRange(types);
        return this;
    }
}
