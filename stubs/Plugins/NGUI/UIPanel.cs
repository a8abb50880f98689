// Replaces NGUI's UIPanel: keeps its render queue settings.
public class UIPanel : UIRect
{
	public enum RenderQueue { Automatic }

	public RenderQueue renderQueue = RenderQueue.Automatic;
	public int startingRenderQueue = 3000;
}
