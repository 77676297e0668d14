namespace PriraTor.Connectors.ObjectiveWebTalkPlus;

using System.Net.Http;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Extensions.Logging;

public class EcmHttpClientHandler : HttpClientHandler
{
	/// <summary>
	/// Read on every handshake through the validation callback, so changing it after construction
	/// affects later connections.
	/// </summary>
	public bool IgnoreSslCertificateErrors { get; set; }

	private readonly ILogger _logger;

	public EcmHttpClientHandler(ILogger logger)
	{
		_logger = logger;
		// Opening a connection to an HTTPS site servers (e.g. IIS HTTP.SYS) will respond with a TLS NoSslCiphersNegotiated, which indicates require the client to provide a x509 certificate.
		// .NET 7 and below would throw an exception / abort the connection, however in .NET 8 you are required to add a client certificate callback to provide one.
		// Objective does not support client certificate authentication, however we still need to provide an available TLS cipher.
		// This appears to be an incorrectly reported .NET bug around the handling of TLS 1.0 and 1.1 - https://github.com/dotnet/runtime/issues/104892
		SslProtocols = SslProtocols.None;
		ServerCertificateCustomValidationCallback = ValidateSslCertificate;
	}
	
	private bool ValidateSslCertificate(object sender, X509Certificate? certificate, X509Chain? chain, SslPolicyErrors ssl_policy_errors)
	{
		// Rejects the handshake only when validation reported errors and the flag is off. With the
		// flag set, any certificate is accepted, including one with chain or name errors.
		if (ssl_policy_errors != SslPolicyErrors.None && !IgnoreSslCertificateErrors)
		{
			_logger.LogWarning("SSL certificate validation failed: Error={Errors} Certificate={CertificateInfo}", ssl_policy_errors, certificate?.ToString(fVerbose: false));
			return false;
		}

		return true;
	}
}
