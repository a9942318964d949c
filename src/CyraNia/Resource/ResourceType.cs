/*
 * Kinds of resource a ResourceUnit can hold; ResourcesManager creates only ASSET units.
 */
namespace CyraNia.Resource
{
    public enum ResourceType
    {
        ASSET,
        LEVEL,
    }
}
