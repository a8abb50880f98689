/*
 * Bootstraps the game: Awake records program version keys in PlayerPrefs, and Start downloads
 * SCD.assetBundle, loads its SCLibrary text asset as a .NET assembly, then adds to this object a
 * component whose type is looked up by the name "Origin". The download tries the dynamic URL from
 * GameConstants first and falls back to the local URL. The assembly is kept in the static field
 * ca, and the static flag LOAD_SCD limits the load to one run per process even if another
 * GameEntry starts later.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using Global = GameConstants;

public class GameEntry : MonoBehaviour
{
	public const string InitialProgramVersion = "1.1.3";
    public const string appVersion = "1.1.3";
	/// <summary>
	/// Holds the assembly built from the SCLibrary bytes; reLoadSCD clears it first, and it stays
	/// null if no bundle or asset could be loaded.
	/// </summary>
	public static Assembly ca = null;
	public static int GameStatus = 0;//0:start 1:tips 2:load 3:gamestart
	public static System.String InitialProgramVersionFlag = "InitialProgramVersion";
	public static String CurrProgramVersionFlag = "CurrProgramVersion";
	
	public static Dictionary<String, String> ABPathMD5 = new Dictionary<string, string> ();
	//用于防止被多次加载
	public static bool LOAD_SCD = true;

    /// <summary>
    /// Always true, so the check in Start depends only on LOAD_SCD.
    /// </summary>
    public static bool enableAssetBundle
    {
        get
        {
			return true;
        }
    }
   

	void Awake()
	{
		// A missing key reads as an empty string and counts as a first run; a stored value other
		// than InitialProgramVersion also rewrites both keys to appVersion, while a matching value
		// leaves them untouched.
		String initProsVer = PlayerPrefs.GetString(InitialProgramVersionFlag);
		//判空
		if (String.IsNullOrEmpty(initProsVer) || !initProsVer.Equals(GameEntry.InitialProgramVersion))
		{
            PlayerPrefs.SetString(CurrProgramVersionFlag, GameEntry.appVersion);
            PlayerPrefs.SetString(InitialProgramVersionFlag, GameEntry.appVersion);
		}
		PlayerPrefs.Save();
	}

	IEnumerator Start()
	{
        if (enableAssetBundle && LOAD_SCD)
        {
			// Cleared before the download begins, so a second Start arriving while the first is
			// still waiting skips the load; it also stays false when the load fails.
			LOAD_SCD = false;
			// Waiting on the nested coroutine keeps the AddComponent call below from running until
			// the assembly load has finished or given up.
			yield return StartCoroutine(reLoadSCD());
			Debug.Log("SCD Loaded.");
		}
		
		gameObject.AddComponent(AssetManager.findType("Origin"));

	}

	void Update()
	{
	}

	
	IEnumerator reLoadSCD(){
        // On a repeat load, AssetManager.cleanDCTD runs before the old assembly reference is
        // dropped.
        if (ca != null)
        {
            AssetManager.cleanDCTD();
            ca = null;
        }
		AssetBundle scdAB = null;
		using (WWW www = new WWW (Global.DynABURL + "SCD.assetBundle")) {
			yield return www;
			if (String.IsNullOrEmpty (www.error)) {
				scdAB = www.assetBundle;
				Debug.Log(www.size);
			} else {
				Debug.Log (www.error);
			}
	
		}
		// Falls back to the bundle under LocalABURL when the dynamic download reported an error or
		// gave no bundle.
		if (scdAB == null) {
			using (WWW www = new WWW (Global.LocalABURL + "SCD.assetBundle")) {
				yield return www;
				if (String.IsNullOrEmpty (www.error)) {
					scdAB = www.assetBundle;
				} else {
					Debug.Log (www.error);
				}
				
			}		
		}
		// With neither source available the coroutine ends with ca still null; Start then still
		// logs and goes on to AddComponent.
		if (scdAB == null) {
			Debug.LogError ("scdAB is null!");
			yield break;
		}
        
		TextAsset txtAsset = scdAB.Load ("SCLibrary", typeof(TextAsset)) as TextAsset;
		if (txtAsset != null) {
			ca = Assembly.Load (txtAsset.bytes);
		} else {
			Debug.LogError ("SCLibrary is missing!");
		}
		// Unload(true) also destroys the loaded TextAsset, which is why it comes only after
		// Assembly.Load has consumed the bytes.
		scdAB.Unload (true);
    }
    
    void dummy()
    {
        WWW www2 = new WWW("http://hahaha.com", new byte[10]);
        Debug.Log(www2.size);
        Debug.Log(www2.url);
        WWW www3 = new WWW("http://hahaha.com", new byte[10], new Dictionary<string, string>());
        SortedDictionary<string,string> dic = new SortedDictionary<string, string>();
        SortedDictionary<string, string>.KeyCollection keys = dic.Keys;
        SortedDictionary<string, string>.ValueCollection values = dic.Values;
        dic.Add("a", "b");
        foreach (string value in dic.Values)
        {
            dic["a"] = "c";
            string found;
            dic.TryGetValue("a", out found);
        }
        string unescaped=Uri.UnescapeDataString("abc");
        AsyncOperation operation = new AsyncOperation();
        float progress=operation.progress;
        Handheld.PlayFullScreenMovie("CG.mp4",Color.black, FullScreenMovieControlMode.CancelOnInput, FullScreenMovieScalingMode.AspectFill);
        Screen.sleepTimeout = GameConstants.SlEEP_TIME_OUT;
        GUI.skin.box.normal.textColor = Color.white;
        GUI.skin.box.alignment = TextAnchor.MiddleLeft;
        GUI.Box(new Rect(10, 10, 100, 30), "FPS:");
        PlayerPrefs.Save();
        Renderer ren = new Renderer();
        ren.material = new Renderer().material;

        ren.materials = new Renderer().materials;

        Color color;
        color = new Color();
        bool a1 = color.Equals(default(Color));
        bool ab1 = color == default(Color);
        DateTime a11 = System.DateTime.Now;
        DateTime a22 = System.DateTime.Now;
        int day = a11.Day;
        int hour = a11.Hour;
        int minute = a11.Minute;
        int second = a11.Second;
        int milliSecond = a11.Millisecond;
        milliSecond = (a11 - a22).Milliseconds;
        Color a = new Color(247f, 117f, 22f, 255f) / 255.0f;
        int iab1 = Convert.ToInt32("123");
        string xx = Convert.ToString(123);
        System.Text.RegularExpressions.Regex rex = new System.Text.RegularExpressions.Regex(@"code=(.*)&msg=(.*)&info=(.*)");
        string[] stArr = rex.Split("hahahahaha");
        
    }
}
