/*
 * Reads a name or parent from an object reference when its runtime type provides one, and returns
 * null otherwise.
 */
namespace PriraTor.ObjectiveEcmApi.Extensions
{
    public static class IObjectReferenceExtensions
    {
        public static string GetName(this IObjectReference object_reference)
        {
            // A null reference, or one not implementing INamedObject, gives null here rather than
            // throwing.
            return (object_reference as INamedObject)?.Name;
        }

        public static IObjectReference GetParent(this IObjectReference object_reference)
        {
            return (object_reference as IObjectWithParent)?.Parent;
        }
    }
}
