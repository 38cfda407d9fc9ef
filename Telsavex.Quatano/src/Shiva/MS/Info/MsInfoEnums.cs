namespace Telsavex.Quatano.Shiva.MS.Info
{
	/// <summary>
	/// Enums of the MS info records. Each goes on the wire as its int value; a record's Init
	/// and Clear set the member named here as its default.
	/// </summary>
	public enum MucRoomAffiliation { None = 0 }
	public enum MucRoomRole { None = 0 }
	public enum OfflineMsgBox { BOX_ALL = 0 }
	public enum ContentType { None = 0 }
	public enum Show { SHOW_AVAILABLE = 0 }
	public enum WHOIS { WHOIS_MODERATORS = 0 }
	public enum RevisionDataType { RDT_ACCOUNTMASTER = 0 }
	public enum SubscriptionState { SBSC_NONE = 0 }
	public enum AskState { ASK_PENDING_NONE = 0 }
	/// <summary>
	/// MDT_ANDROID is the default, but not the member numbered zero (see MobileDeviceInfo.Init).
	/// </summary>
	public enum MobileDeviceType { MDT_ANDROID = 1 }

	namespace Feature
	{
		/// <summary>
		/// Room features of MucRoomType; each starts at 0.
		/// </summary>
		public enum PublicType { None = 0 }
		public enum PersistentType { None = 0 }
		public enum SecureType { None = 0 }
		public enum ModerateType { None = 0 }
		public enum AnonymousType { None = 0 }
		public enum OpenType { None = 0 }
		public enum RoomVoiceOnOffType { None = 0 }
	}

	namespace Filter
	{
		/// <summary>
		/// Key and match kind of a FilterInfo; key starts at 0, type at Full_Matching.
		/// </summary>
		public enum KeyType { None = 0 }
		public enum FilterType { Full_Matching = 0 }
	}
}
