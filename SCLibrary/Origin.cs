/*
 * Starts the client from a single MonoBehaviour. Awake creates the persistent UI root and main
 * camera, fills DynGameRoot's static slots with this object's HTTP and game manager components,
 * adds GameRoot, reads the settings and posts the login. loginCallback keeps the player and
 * username, starts the chat clock from the server time and loads the manor. Update measures frames
 * per second into DynGameRoot.f_Fps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SimpleJson;

//sets the game going: views, GameRoot's state, the server from the settings, login, chat, the manor
public class Origin : MonoBehaviour {

	private String account;
	private int frames;
	private float fpsTime;

	void Awake() {
		createView("UI Root");
		GameObject mainCamera = createView("Main Camera");
		DynGameRoot.origin = this;
		DynGameRoot.mainCamera = mainCamera.GetComponent<Camera>();
		DynGameRoot.cameraSound = mainCamera.GetComponent<CameraSound>();
		// An aspect ratio below 1.5 counts as a pad: 4:3 gives 1.33 and counts, while 16:9 gives
		// 1.78 and does not.
		DynGameRoot.isPad = (float)Screen.width / (float)Screen.height < 1.5f;
		// The HTTP component must exist before login below posts through it.
		DynGameRoot.httpCommand = gameObject.AddComponent<DynHttpCommand>();
		DynGameRoot.gameManager = gameObject.AddComponent<DynGameManager>();
		DynGameRoot.guideManager = new DynGuideManager();
		gameObject.AddComponent<GameRoot>();
		readSettings();
		login();
	}

	void Update() {
		frames++;
		fpsTime += Time.deltaTime;
		if (fpsTime >= 1f) {
			// Averages over at least one second, so 58 frames in 1.02 s give about 56.9.
			DynGameRoot.f_Fps = frames / fpsTime;
			frames = 0;
			fpsTime = 0;
		}
	}

	private GameObject createView(String name) {
		GameObject go = Instantiate(Resources.Load(name)) as GameObject;
		go.name = name;
		// Kept across scene loads, so only DynGameRoot's scene roots are swapped.
		DontDestroyOnLoad(go);
		return go;
	}

	//Resources/settings.txt: the server list, the server to use and the account
	private void readSettings() {
		object parsed;
		SimpleJson.SimpleJson.TryDeserializeObject((Resources.Load("settings") as TextAsset).text, out parsed);
		JsonObject settings = parsed as JsonObject;
		ServerInfo.sil.Clear();
		foreach (object o in (IEnumerable)settings["servers"]) {
			JsonObject s = o as JsonObject;
			ServerInfo si = new ServerInfo();
			si.name = (String)s["name"];
			si.id = (String)s["id"];
			si.status = Convert.ToInt32(s["status"]);
			si.serverUrl = (String)s["serverUrl"];
			ServerInfo.sil.Add(si);
			if (si.id == (String)settings["server"]) {
				// If no id matches, curr keeps its earlier value; if several match, the last one
				// wins.
				ServerInfo.curr = si;
			}
		}
		account = (String)settings["account"];
	}

	public void login() {
		Debug.Log("Login as " + account + " at " + ServerInfo.curr.getLoginUrl());
		(DynGameRoot.httpCommand as DynHttpCommand).post(ServerInfo.curr.getLoginUrl(), "name=" + Uri.EscapeDataString(account), loginCallback, null);
	}

	//reply: username, serverTime (ms) and the player's objects (Player, GameConfiguration, ...)
	private void loginCallback(object reply) {
		Dictionary<String, object> info = reply as Dictionary<String, object>;
		foreach (object o in (object[])info["objects"]) {
			// The as cast yields null for every other kind of object, so only a Player is kept,
			// and the last one wins.
			Player player = DataParse.parseAmfData(o as Dictionary<String, object>) as Player;
			if (player != null) {
				DataStore.currentPlayer = player;
			}
		}
		DataStore.currentUsername = (String)info["username"];
		Debug.Log("Logged in as " + DataStore.currentUsername);
		(DynGameRoot.gameManager as DynGameManager).startListen(Convert.ToDouble(info["serverTime"]));
		GameRoot.loadScene(DynGameRoot.MANOR_SCENE, ChangeSceneAction.MANAGE_MANOR);
	}
}
