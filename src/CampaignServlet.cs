/// <summary>
/// Declares no members; guideGetCampaignS returns null in its place.
/// </summary>
public class CampaignServlet
{
}
