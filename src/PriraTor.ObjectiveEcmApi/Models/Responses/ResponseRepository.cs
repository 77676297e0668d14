/*
 * A repository response with only the members inherited from ResponseHierarchyObject.
 */
namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseRepository : ResponseHierarchyObject
{
}
