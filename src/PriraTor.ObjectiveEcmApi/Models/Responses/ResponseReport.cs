/*
 * A report response with only the members inherited from ResponseHierarchyObject.
 */
namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseReport : ResponseHierarchyObject
{
}
