/*
 * A response type with no members, so no JSON properties map onto it.
 */
namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseDatabaseStatistics
{
}
