/// <summary>
/// Look of a guide dialog: normal by default (0) or framed.
/// </summary>
public enum GuideDialogStyle
{
	NORMAL,
	FRAMED
}
