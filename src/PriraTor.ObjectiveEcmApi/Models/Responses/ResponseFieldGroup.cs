/*
 * A response type with no members; no JSON properties map onto it.
 */
namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseFieldGroup
{
}
