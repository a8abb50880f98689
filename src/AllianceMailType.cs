/// <summary>
/// Kinds of alliance mail, covering ordinary posts and membership events such as joins.
/// </summary>
public enum AllianceMailType
{
	NORMAL,
	ANNOUNCEMENT,
	CREATION,
	WELCOME_ABOARD,
	MEMBER_QUIT,
	MEMBER_EXPELLED,
	APPLY_JOIN,
	INVITE_JOIN,
	DECLINE_JOIN_APPLY
}
