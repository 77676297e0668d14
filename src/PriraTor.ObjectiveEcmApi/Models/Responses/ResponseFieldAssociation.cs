/*
 * A response type with no members, so nothing is read into it.
 */
namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseFieldAssociation
{
}
