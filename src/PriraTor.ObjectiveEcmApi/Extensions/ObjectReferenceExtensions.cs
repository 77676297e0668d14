/*
 * Extension methods that read a name, parent or folder flag from a ResponseRef by testing its
 * runtime type. They return null or false when the object is not of a type that carries that
 * value.
 */
using PriraTor.ObjectiveEcmApi.Models.Responses;
namespace PriraTor.ObjectiveEcmApi.Extensions
{
    public static class ObjectReferenceExtensions
    {
        #region Public Methods
        public static string GetName(this ResponseRef object_reference)
        {
            return object_reference switch
            {
                ResponseMainObject x => x.Name,
                ResponseFieldView x => x.Name,
                _ => null,
            };
        }

        public static ResponseRef GetParent(this ResponseRef object_reference)
        {
            // A null reference or any object that is not a ResponseHierarchyObject gives null
            // through the as cast and the null-conditional access.
            return (object_reference as ResponseHierarchyObject)?.Parent;
        }

        public static bool IsFolder(this ResponseRef object_reference)
        {
            // A null reference and a non-hierarchy object both fall through to false.
            return (object_reference as ResponseHierarchyObject)?.IsFolder ?? false;
        }
        #endregion
    }
}
