/*
 * A document version response holding only what ResponseHierarchyObject maps for it.
 */
namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseDocumentVersion : ResponseHierarchyObject
{
}
