/*
 * A security details response that adds nothing to what ResponseMainObject maps.
 */
namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseSecurityDetails : ResponseMainObject
{
}
