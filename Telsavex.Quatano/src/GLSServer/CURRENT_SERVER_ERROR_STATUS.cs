namespace Telsavex.Quatano.GLSServer {
/// <summary>
/// Current status of a server (ServerStatus, ServerStatusEx); on the wire as a 4-byte int.
/// </summary>
public enum CURRENT_SERVER_ERROR_STATUS {
	SERVER_NORMAL = 0,
}
}
