using UnityEngine;

public class GameConstants {

	public const string ANI_LABEL_IDLE = "idle";
	public const string ANI_LABEL_ATTACK = "attack";
	public const string ANI_LABEL_RUN = "run";
	public const string ANI_LABEL_DIE = "die";

	// the screen size the UI is laid out for; GameRoot scales from it
	public const int DISIGN_RESOLUTION_FOR_UI_WIDTH = 1280;
	public const int DISIGN_RESOLUTION_FOR_UI_HEIGHT = 720;

	// world units of one manor grid cell
	public const float MANOR_GRID_SIZE = 1f;

	// for Screen.sleepTimeout: never sleep
	public const int SlEEP_TIME_OUT = -1;

	// where a downloaded update of the code bundle would be, and where the shipped one is
	public static string DynABURL {
		get { return "file://" + Application.persistentDataPath + "/"; }
	}

	public static string LocalABURL {
		get { return "file://" + Application.streamingAssetsPath + "/"; }
	}
}
