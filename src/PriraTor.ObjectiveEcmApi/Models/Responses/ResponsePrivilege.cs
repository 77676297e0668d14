/*
 * A privilege response that adds nothing to what ResponseMainObject maps.
 */
namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponsePrivilege : ResponseMainObject
{
}
