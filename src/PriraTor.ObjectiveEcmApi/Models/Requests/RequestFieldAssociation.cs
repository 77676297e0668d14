/*
 * Declares a request type with no properties, so it serialises to no fields.
 */
namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    public class RequestFieldAssociation
    {
    }
}
