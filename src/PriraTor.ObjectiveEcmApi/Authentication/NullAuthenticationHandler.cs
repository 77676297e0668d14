using PriraTor.ObjectiveEcmApi.MessageHandlers;

namespace PriraTor.ObjectiveEcmApi.Authentication;

/// <summary>
/// A placeholder <see cref="AuthenticationHandler"/> that is expected to be overriden from the constructor.
/// </summary>
public class NullAuthenticationHandler : AuthenticationHandler;
