/*
 * Holds the game's shared state as static fields and switches scenes by building a single root
 * GameObject per scene. loadScene records the target and the action, shows the loading view and
 * disables the main camera. It then destroys the old root and creates a new one carrying
 * ManorManager or DynBattleManager, hides loading again and, on entering the manor with a pending
 * manorChangeFunc, runs that callback once. logout clears the player, the UI and the scene, then
 * asks Origin to log in again.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

//the static state and helpers that GameRoot reaches by name
public class DynGameRoot {

	internal const String MANOR_SCENE = "Manor";
	internal const String BATTLE_SCENE = "Battle";

	public static int ClientMode;
	public static bool isMoney;
	public static String MID;
	public static Camera mainCamera;
	public static Camera effectCamera;
	public static IHttpCommand httpCommand;
	public static CameraSound cameraSound;
	public static bool isPad;
	public static String currSceneName;
	public static String loadingSceneName;
	public static bool creatingPlayer;
	public static bool loadingScene;
	public static bool playingMovie;
	public static ChangeSceneAction changeSceneAction;
	public static IGameManager gameManager;
	public static IGuideManager guideManager;
	public static float f_Fps;

	internal static Origin origin;
	//holds what the current scene has
	private static GameObject sceneRoot;

	public static Vector2 translateWorldToScreenPoint(Vector3 pos) {
		Vector3 p = mainCamera.WorldToScreenPoint(pos);
		Vector2 ret = new Vector2(p.x, p.y);
		// Integer halves of the screen centre the point, so on 1920×1080 the top-right corner
		// becomes (960, 540) before scaling to UI units.
		ret -= new Vector2(Screen.width/2, Screen.height/2);
		ret /= GameRoot.uiToScreenScale;
		return ret;
	}

	public static void loadingBack(bool openCamera) {
		GameRoot.loading.SetActive(false);
		if (openCamera) {
			mainCamera.enabled = true;
		}
	}

	public static void loadScene(String sn, ChangeSceneAction csa) {
		loadingSceneName = sn;
		changeSceneAction = csa;
		loadingScene = true;
		GameRoot.loading.SetActive(true);
		mainCamera.enabled = false;
		// Destroying the old root first matters: its DynBattleManager clears BattleManager before
		// a new one registers in Awake during AddComponent below.
		leaveScene();
		sceneRoot = new GameObject(sn);
		bool manorAgain = false;
		if (sn == MANOR_SCENE) {
			sceneRoot.AddComponent<ManorManager>();
			// The callback is only noted here and runs after loading is done, so it sees the
			// finished manor.
			manorAgain = gameManager.manorChangeFunc != null;
		} else if (sn == BATTLE_SCENE) {
			sceneRoot.AddComponent<DynBattleManager>();
		}
		currSceneName = sn;
		loadingScene = false;
		loadingBack(true);
		if (manorAgain) {
			GameRoot.VVF mcf = gameManager.manorChangeFunc;
			// Cleared before the call, so it runs once, and any callback it sets in turn waits for
			// the next manor load.
			gameManager.manorChangeFunc = null;
			mcf();
		}
	}

	public static void changeLayerIncludeChildren(GameObject go, int layer) {
		go.layer = layer;
		for (int i = 0; i < go.transform.childCount; i++) {
			// Recurses depth-first, so every descendant gets the layer, not only direct children.
			changeLayerIncludeChildren(go.transform.GetChild(i).gameObject, layer);
		}
	}

	public static void setBoxCollider(GameObject go) {
		if (go.GetComponent<BoxCollider>() == null) {
			go.AddComponent<BoxCollider>();
		}
	}

	public static void logout(bool withSDKLogout) {
		if (withSDKLogout) {
			PlatformManager.getInstance().sdkLogout();
		}
		DataStore.currentPlayer = null;
		DataStore.currentUsername = null;
		UIUtil.removeAllUI(null, false);
		leaveScene();
		currSceneName = null;
		// Origin posts a fresh login whose callback loads the manor again.
		origin.login();
	}

	private static void leaveScene() {
		if (sceneRoot != null) {
			// DestroyImmediate removes the scene's components at once rather than at the end of
			// the frame.
			Object.DestroyImmediate(sceneRoot);
			sceneRoot = null;
		}
	}
}
