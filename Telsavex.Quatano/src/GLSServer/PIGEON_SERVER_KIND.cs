namespace Telsavex.Quatano.GLSServer {
/// <summary>
/// Server kind asked for in GMS_ServerList_Req.nKind; on the wire as a 4-byte int.
/// </summary>
public enum PIGEON_SERVER_KIND {
	PIGEON_SS = 0,
}
}
