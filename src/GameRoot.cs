/*
 * Keeps the persistent UI root across scenes and acts as a static facade over a type named
 * DynGameRoot. Most static properties and helpers forward by reflection through AssetManager with
 * a member name string, so those values live on that type; the plain static fields hold UI objects
 * and screen metrics owned here. Awake runs once per process: it finds the objects under "UI
 * Root", keeps the object alive across scene loads and clears leftover children, while later
 * instances destroy themselves. Update recomputes the screen metrics whenever the resolution
 * changes.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using TouchScript;
using TouchScript.Layers;
using chalk.lighting;

using System.Reflection;

using Global = GameConstants;

public class GameRoot : MonoBehaviour
{
	/// <summary>
	/// Type name given to every AssetManager reflection call below; each accessor's name string
	/// must match a public static member on that type.
	/// </summary>
	private const string DYNAMIC_GAME_ROOT = "DynGameRoot";

	//START:登陆参数
	public static int ClientMode {
		get {
			return getStaticFieldValue<int>("ClientMode");
		}
		set {
			setStaticFieldValue<int>("ClientMode", value);
		}
	}

	public static bool isMoney {
		get {
			return getStaticFieldValue<bool>("isMoney");
		}
		set {
			setStaticFieldValue<bool>("isMoney", value);
		}
	}

	public static String MID {
		get {
			return getStaticFieldValue<String>("MID");
		}
		set {
			setStaticFieldValue<String>("MID", value);
		}
	}




	//END: 渲染相关参数
	public static GameObject uiAnchor; //战斗界面容器
	public static GameObject tipRoot; //战斗界面容器

	public static GameObject uibg;
	public static UISprite screenMask;
	//All UI that parent is need to append on this will be display on uiParent during UI opening.
	public static GameObject uibgParent;
	public static GameObject uibgParentBottom;
	public static GameObject mask; //界面跳转的时候起作用的遮罩，这个是示意遮罩
	public static GameObject loading;

	public static Camera uiCamera;
	public static GameObject screen;
	public static GameObject starScreen;
	public static Camera uiEffectCamera;

	public static Camera mainCamera {
		get {
			return getStaticFieldValue<Camera>("mainCamera");
		}
		set {
			setStaticFieldValue<Camera>("mainCamera", value);
		}
	}

	public static Camera effectCamera {
		get {
			return getStaticFieldValue<Camera>("effectCamera");
		}
		set {
			setStaticFieldValue<Camera>("effectCamera", value);
		}
	}
	private int orgScreenWidth;
	private int orgScreenHeight;
	public static UIRoot uiRootComponent;
	public static float uiScaleWithDesign;
	public static float uiWHRatio;
	public static float uiToScreenScale;

	public static IHttpCommand httpCommand {
		get {
			return getStaticFieldValue<IHttpCommand>("httpCommand");
		}
		set {
			setStaticFieldValue<IHttpCommand>("httpCommand", value);
		}
	}

	public static CameraSound cameraSound {
		get {
			return getStaticFieldValue<CameraSound>("cameraSound");
		}
		set {
			setStaticFieldValue<CameraSound>("cameraSound", value);
		}
	}

	public static bool isPad {
		get {
			return getStaticFieldValue<bool>("isPad");
		}
		set {
			setStaticFieldValue<bool>("isPad", value);
		}
	}

	public static String currSceneName {
		get {
			return getStaticFieldValue<String>("currSceneName");
		}
		set {
			setStaticFieldValue<String>("currSceneName", value);
		}
	}

	public static String loadingSceneName {
		get {
			return getStaticFieldValue<String>("loadingSceneName");
		}
		set {
			setStaticFieldValue<String>("loadingSceneName", value);
		}
	}

	//standby
	public static bool creatingPlayer {
		get {
			return getStaticFieldValue<bool>("creatingPlayer");
		}
		set {
			setStaticFieldValue<bool>("creatingPlayer", value);
		}
	}

	//standby
	public static bool loadingScene {
		get {
			return getStaticFieldValue<bool>("loadingScene");
		}
		set {
			setStaticFieldValue<bool>("loadingScene", value);
		}
	}

	//standby
	public static bool playingMovie {
		get {
			return getStaticFieldValue<bool>("playingMovie");
		}
		set {
			setStaticFieldValue<bool>("playingMovie", value);
		}
	}

	//changeScene时只有winScene传INSTACE，否则传NONE
	public static ChangeSceneAction changeSceneAction {
		get {
			return getStaticFieldValue<ChangeSceneAction>("changeSceneAction");
		}
		set {
			setStaticFieldValue<ChangeSceneAction>("changeSceneAction", value);
		}
	}

	public static IGameManager gameManager {
		get {
			return getStaticFieldValue<IGameManager>("gameManager");
		}
		set {
			setStaticFieldValue<IGameManager>("gameManager", value);
		}
	}

	public static IGuideManager guideManager {
		get {
			return getStaticFieldValue<IGuideManager>("guideManager");
		}
		set {
			setStaticFieldValue<IGuideManager>("guideManager", value);
		}
	}

	public static bool INIT = false;

	/// <summary>
	/// VVF is the no-argument callback type; GameManager.listenCB invokes each one held in
	/// listenCallback.
	/// </summary>
	public delegate void VVF();//委托和闭包
	public delegate void VVVF(VVF cb);
	public delegate void VOF(GameObject gameObject);
	public delegate void VSF(String label);
	
	/// <summary>
	/// No setter here, so the value can only change on the forwarded type.
	/// </summary>
	public static float f_Fps {
		get {
			return getStaticFieldValue<float>("f_Fps");
		}
	}

	/// <summary>
	/// Every field accessor goes through this with public static binding; the name string is not
	/// checked by the compiler.
	/// </summary>
	private static T getStaticFieldValue<T>(string fieldName) {
		return AssetManager.getStaticFieldValue<T>(DYNAMIC_GAME_ROOT,fieldName,BindingFlags.Public|BindingFlags.Static);
	}

	private static void setStaticFieldValue<T>(string fieldName, T value) {
		AssetManager.setStaticFieldValue<T>(DYNAMIC_GAME_ROOT,fieldName,value,BindingFlags.Public|BindingFlags.Static);
	}

	private static T getStaticProperty<T>(string propName) {
		return AssetManager.getStaticProperty<T>(DYNAMIC_GAME_ROOT,propName,BindingFlags.Public|BindingFlags.Static);
	}

	/// <summary>
	/// Callers pack arguments into the array in parameter order; it is passed by ref, so the callee
	/// may replace it.
	/// </summary>
	private static void callStaticMethod(string methodName,ref object[] args) {
		AssetManager.callStaticMethod(DYNAMIC_GAME_ROOT,methodName,ref args,BindingFlags.Public|BindingFlags.Static);
	}

	private static T callStaticMethodWithReturn<T>(string methodName,ref object[] args) {
		return AssetManager.callStaticMethodWithReturn<T>(DYNAMIC_GAME_ROOT,methodName,ref args,BindingFlags.Public|BindingFlags.Static);
	}

	public static Vector2 translateWorldToScreenPoint(Vector3 pos) {
		object[] args = new object[] {pos};
		return callStaticMethodWithReturn<Vector2>("translateWorldToScreenPoint",ref args);
	}


	public static void loadingBack(bool openCamera=true){
		object[] args = new object[] {openCamera};
		callStaticMethod("loadingBack",ref args);
	}

	public static void loadScene(String sn,ChangeSceneAction csa=ChangeSceneAction.NONE){
		object[] args = new object[] {sn,csa};
		callStaticMethod("loadScene",ref args);
	}

	/// <summary>
	/// Walks from the last child down because DestroyImmediate detaches each child at once, which
	/// would shift later indices if counting upward; unlike the helpers around it, this runs
	/// locally.
	/// </summary>
	public static void DestroyChildren(GameObject go)
	{
		int i;
		for (i = go.transform.childCount - 1; i >= 0; --i)
		{
			Object.DestroyImmediate(go.transform.GetChild(i).gameObject);
		}
	}
	
	public static void changeLayerIncludeChildren(GameObject go,int layer){
		object[] args = new object[] {go,layer};
		callStaticMethod("changeLayerIncludeChildren",ref args);
	}

	public static void setBoxCollider(GameObject go){
		object[] args = new object[] {go};
		callStaticMethod("setBoxCollider",ref args);
	}
	
	public static void logout(bool withSDKLogout=false){
		object[] args = new object[] {withSDKLogout};
		callStaticMethod("logout",ref args);
	}

	/// <summary>
	/// Example with a 1920x1080 screen and a hypothetical 1136x640 design size: uiWHRatio is about
	/// 1.778, uiToScreenScale is 1080/640 = 1.6875, and uiScaleWithDesign is 1.778/1.775, about
	/// 1.0016.
	/// </summary>
	private void refreshScreenParameter()
	{
		uiWHRatio = (float)Screen.width / (float)Screen.height;
		uiToScreenScale = (float)Screen.height / (float)Global.DISIGN_RESOLUTION_FOR_UI_HEIGHT;
		uiScaleWithDesign = uiWHRatio / ((float)Global.DISIGN_RESOLUTION_FOR_UI_WIDTH / (float)Global.DISIGN_RESOLUTION_FOR_UI_HEIGHT);
	}
	private void Awake()
	{
		// INIT is static and survives scene loads, so a GameRoot in a later scene finds it set and
		// removes itself, leaving the first as the only root.
		if (INIT == false)
		{
			INIT = true;
			orgScreenWidth = Screen.width;
			orgScreenHeight = Screen.height;
			refreshScreenParameter();
			// Each lookup assumes the named object exists under UI Root; a missing one makes the
			// chain throw a NullReferenceException.
			Transform rootTran = GameObject.Find("UI Root").transform;
			uiRootComponent = rootTran.GetComponent<UIRoot>();
			uiCamera = rootTran.FindChild("UICamera").GetComponent<Camera>();
			uiEffectCamera = rootTran.FindChild("UIEffectCamera").GetComponent<Camera>();
			uiAnchor = rootTran.Find("Anchor").gameObject;
			tipRoot = rootTran.Find("tip").gameObject;
			uibg = rootTran.Find("UIBGP").Find("UIBG").gameObject;
			uibgParent = rootTran.Find("UIBGP").gameObject;
			uibgParentBottom = rootTran.Find("UIBGPBottom").gameObject;
			mask = rootTran.Find("Highest").Find("mask").gameObject;
			loading = rootTran.Find("Highest").Find("loading").gameObject;
			screen = rootTran.Find("screen").gameObject;
			starScreen = rootTran.Find("starScreen").gameObject;
			screenMask = rootTran.Find("Highest").Find("screenMask").GetComponent<UISprite>();


			DontDestroyOnLoad(gameObject);
			// References are taken first, so the containers stay and only the children present in
			// the scene are removed.
			DestroyChildren (uiAnchor);
			DestroyChildren (tipRoot);
			DestroyChildren (screen);
		} else
		{
			DestroyImmediate(gameObject);
		}
	}




	private void Start()
	{
	}





	private void Update()
	{
		// The cached size means the metrics are recomputed only on frames where the resolution
		// differs from the last one seen.
		if (orgScreenWidth != Screen.width || orgScreenHeight != Screen.height)
		{
			orgScreenWidth = Screen.width;
			orgScreenHeight = Screen.height;
			refreshScreenParameter();
		}
	}
}
