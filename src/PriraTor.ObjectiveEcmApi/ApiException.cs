namespace PriraTor.ObjectiveEcmApi;

/// <summary>
/// Thrown when the Objective Web Talk API responds with an error
/// </summary>
public class ApiException : Exception
{
	public System.Net.HttpStatusCode StatusCode { get; }
	
	public string ReasonPhrase { get; }

	public Models.Error? Error { get; }
	
	public ApiException(System.Net.HttpStatusCode status_code, string reason_phrase, Models.Error? error = null) 
	{
		StatusCode = status_code;
		ReasonPhrase = reason_phrase;
		Error = error;
	}

	public override string Message
	{
		get 
		{
			// Server-supplied error details take precedence. Without them, a 404 with "Not Found"
			// gives "Server returned HTTP status 404. Error = Not Found."
			if (Error != null)
				return $"[{Error.Code}] {Error.Message}";

			return $"Server returned HTTP status {(int)StatusCode}. Error = {ReasonPhrase}.";
		}
	}
}
