/*
 * A response type with no members, so it maps no JSON properties.
 */
namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseDisposalInfo
{
}
