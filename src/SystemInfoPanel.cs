/*
 * Settings popup for music and sound volume, logout, and the platform and aipai center buttons.
 * Start loads the slider values from the camera sound. On its first frame, Update decides which
 * center buttons to show and spaces the visible ones evenly along the row at y -180. The slider
 * callbacks write volumes straight to the camera sound, and OnDestroy saves both volumes to
 * PlayerPrefs.
 */
using UnityEngine;

public class SystemInfoPanel : PopFVUI
{
	public UISlider musicSlider;
	public UISlider soundSlider;
	public UIButton logoutBtn;
	public UIButton platformCenterBtn;
	public UIButton aipaiCenterBtn;
	public UIButton testBtn1;

	/// <summary>
	/// Limits the button layout check to a single Update call.
	/// </summary>
	private bool customChecked = false;
	/// <summary>
	/// Skips the preview sound on the first sound-slider change only.
	/// </summary>
	private bool firstSound = true;
	
	void Start ()
	{
		musicSlider.value = GameRoot.cameraSound.musicVolume;
		soundSlider.value = GameRoot.cameraSound.soundVolume;

		// The test button is hidden unless isGame79 is true; a null testBtn1 is left alone.
		if(!PlatformManager.isGame79() && testBtn1!=null){
			testBtn1.gameObject.SetActive (false);
		}
	}
	
	void Update ()
	{
		if(!customChecked){
			// Three buttons sit at x -180, 0 and 180, two sit at -100 and 100, and logout alone
			// sits at 0.
			if(PlatformManager.allowPlatformCenter && PlatformManager.getInstance().isAipaiAllow())
			{
				platformCenterBtn.gameObject.SetActive(true);
				aipaiCenterBtn.gameObject.SetActive(true);
				logoutBtn.transform.localPosition = new Vector3(-180, -180, 0f);
				platformCenterBtn.transform.localPosition = new Vector3(0f, -180f, 0f);
				aipaiCenterBtn.transform.localPosition = new Vector3(180, -180, 0f);
			}
			else if(PlatformManager.allowPlatformCenter && !PlatformManager.getInstance().isAipaiAllow())
			{
				platformCenterBtn.gameObject.SetActive(true);
				aipaiCenterBtn.gameObject.SetActive(false);
				logoutBtn.transform.localPosition = new Vector3(-100, -180, 0f);
				platformCenterBtn.transform.localPosition = new Vector3(100f, -180f, 0f);
			}
			else if(!PlatformManager.allowPlatformCenter && PlatformManager.getInstance().isAipaiAllow())
			{
				platformCenterBtn.gameObject.SetActive(false);
				aipaiCenterBtn.gameObject.SetActive(true);
				logoutBtn.transform.localPosition = new Vector3(-100, -180, 0f);
				aipaiCenterBtn.transform.localPosition = new Vector3(100, -180, 0f);
			}
			else
			{
				platformCenterBtn.gameObject.SetActive(false);
				aipaiCenterBtn.gameObject.SetActive(false);
				logoutBtn.transform.localPosition = new Vector3(0, -180, 0f);
			}
			customChecked = true;
		}
	}

	void OnDestroy ()
	{
		// Volumes are saved only when the panel is destroyed, under the keys musicVolume and
		// soundVolume.
		PlayerPrefs.SetFloat ("musicVolume", GameRoot.cameraSound.musicVolume);
		PlayerPrefs.SetFloat ("soundVolume", GameRoot.cameraSound.soundVolume);
	}
		
	public void logout ()
	{
		GameRoot.logout (true);
		
	}
	
	public void openPlatformCenter ()
	{
		PlatformManager.getInstance ().sdkOpenPlatformCenter ();
	}
	
	public void openAipaiCenter ()
	{
		PlatformManager.getInstance ().openAipaiCenter ();
	}

	public void musicValueChange ()
	{
		GameRoot.cameraSound.musicVolume = musicSlider.value;
	}

	public void soundValueChange ()
	{
		GameRoot.cameraSound.soundVolume = soundSlider.value;
		if (!firstSound)
			GameRoot.cameraSound.playAudio (GameRoot.cameraSound.collectCrystalHit);
		firstSound = false;
	}
	
	public void openSoldierUnlockTip ()
	{
		SoldierUnlockTips.createTip (StringConstants.FIREBAT);
	}
	
}
