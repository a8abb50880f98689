/*
 * Plays interface sounds and background music through AudioSource children of the main camera, and
 * keeps both volumes in PlayerPrefs. Start looks up five effect sources and one music source by
 * child name, then loads the saved volumes. Effects rotate through the five sources so that short
 * clips can overlap. Music can start at an offset and fade in, with Update raising the volume each
 * frame. The music volume a caller sees is scaled by a constant before it reaches the source.
 */
using UnityEngine;

public class CameraSound : MonoBehaviour {

    /// <summary>
    /// The music source plays at 0.4 of the user's setting. Setting 0.8 stores 0.32 in
    /// _musicVolume, and the getter divides it back to 0.8.
    /// </summary>
    private const float musicSoundFactor = 0.4f; 

    /// <summary>
    /// The five effect sources are used in turn, and index points at the next one to play.
    /// </summary>
    private AudioSource[] uiAudioSource;
    private AudioSource musicSource;
    private int index = 0;

    public AudioClip selectMech;
    public AudioClip selectSoldier;
    public AudioClip collectCrystalHit;
    public AudioClip collectGasHit;
    public AudioClip collectCrystal;
    public AudioClip collectGas;
    public AudioClip clickAccessory;
    public AudioClip equiptAccessory;
    public AudioClip playerLevelUp;
    public AudioClip mechBuild;
    public AudioClip mechShengXing;
    public AudioClip mechPromote;
    public AudioClip mechUpgrade;
    public AudioClip buildingMove;
    public AudioClip buildingPlace;
    public AudioClip audioStart;
    public AudioClip audioVictory;
    public AudioClip audioLose;
    public AudioClip button;
    public AudioClip putBuilding;
    public AudioClip building;
	public AudioClip startBuilding;
	public AudioClip jobFinished;
	public AudioClip musicMovie1;
    public AudioClip musicBattle;
    public AudioClip musicBase;
	public AudioClip missionComplete;
	public AudioClip missionComplete1;
	public AudioClip openChest;
	public AudioClip skillCast;
	public AudioClip skillReady;
	public AudioClip compoundItem;

	private float fadeInTime = 0;
    
    private float _soundVolume = 1.0f;
    private float _musicVolume = 1.0f;

    void Start () 
    {
        uiAudioSource = new AudioSource[5];
        uiAudioSource[0] = GameRoot.mainCamera.transform.Find("UIAudioSource1").GetComponent<AudioSource>();
        uiAudioSource[1] = GameRoot.mainCamera.transform.Find("UIAudioSource2").GetComponent<AudioSource>();
        uiAudioSource[2] = GameRoot.mainCamera.transform.Find("UIAudioSource3").GetComponent<AudioSource>();
        uiAudioSource[3] = GameRoot.mainCamera.transform.Find("UIAudioSource4").GetComponent<AudioSource>();
        uiAudioSource[4] = GameRoot.mainCamera.transform.Find("UIAudioSource5").GetComponent<AudioSource>();

        musicSource = GameRoot.mainCamera.transform.Find("UIAudioSourceMusic").GetComponent<AudioSource>();
        // This must run after musicSource is found, because the musicVolume setter writes to it.
        initWithPlayerPrefs();
	}

    public float soundVolume
    {
        get
        {
            return _soundVolume;
        }
        // The setter saves the value and also pushes it to NGUI's global sound volume, so NGUI
        // widget sounds follow the same setting.
        set
        {
            _soundVolume = value;
            PlayerPrefs.SetFloat("soundVolume", value);
            NGUITools.soundVolume = value;
        }
    }

    public float musicVolume
    {
        get
        {
            return _musicVolume / musicSoundFactor;
        }
        set
        {
            _musicVolume = value * musicSoundFactor;
            musicSource.volume = _musicVolume;
            // PlayerPrefs keeps the unscaled user value, which initWithPlayerPrefs later feeds
            // back through this setter.
            PlayerPrefs.SetFloat("musicVolume", value);
        }
    }


    /// <summary>
    /// Zeroes both volumes but leaves PlayerPrefs alone, so initWithPlayerPrefs brings the saved
    /// levels back. Until then both getters return 0.
    /// </summary>
    public void mute()
	{
		_musicVolume = 0.0f;
		_soundVolume = 0.0f;
		musicSource.volume = _musicVolume;
		NGUITools.soundVolume = _soundVolume;
	}

    void Update()
    {
        // The fade runs only while the source is below the target volume. With fadeInTime 2 and a
        // target of 0.32, the volume rises by 0.16 per second and reaches the target in about 2
        // seconds.
        if (fadeInTime > 0 && musicSource.volume < _musicVolume)
        {
            musicSource.volume += Time.deltaTime / fadeInTime * _musicVolume;
        }
    }

    /// <summary>
    /// With the default -1 the clip plays on the next source in turn. An explicit index forces that
    /// slot, and the rotation then carries on from the slot after it: index 4 plays on source 4 and
    /// leaves index at 0.
    /// </summary>
    public void playAudio(AudioClip clip, int sourceIndex = -1)
	{
        if (sourceIndex != -1)
        {
            index = sourceIndex;
        }
        uiAudioSource[index].clip = clip;
        uiAudioSource[index].Play();
        // The volume is taken from the current sound setting each time a clip is played.
        uiAudioSource[index].volume = _soundVolume;
        index++;
        index = index % uiAudioSource.Length;
	}

    /// <summary>
    /// On first run it writes defaults of 0.8, then applies both saved values through the setters
    /// so that the music source and NGUI pick them up.
    /// </summary>
    public void initWithPlayerPrefs()
    {
        if (!PlayerPrefs.HasKey("musicVolume"))
        {
            PlayerPrefs.SetFloat("musicVolume", 0.8f);
        }

        if (!PlayerPrefs.HasKey("soundVolume"))
        {
            PlayerPrefs.SetFloat("soundVolume", 0.8f);
        }
        
        musicVolume = PlayerPrefs.GetFloat("musicVolume");
        soundVolume = PlayerPrefs.GetFloat("soundVolume");
    }

    /// <summary>
    /// A null clip stops the music. Otherwise the clip starts at time seconds, and each call
    /// replaces the fade time.
    /// </summary>
    public void playMusic(AudioClip clip, bool loop = true, float time = 0, float fiTime = 0)
    {
        if (clip != null)
        {
            musicSource.clip = clip;
            musicSource.time = time;
            musicSource.Play();
            musicSource.loop = loop;
            musicSource.volume = _musicVolume;
            fadeInTime = fiTime;
            // A positive fade time starts playback silent and leaves Update to raise the volume to
            // _musicVolume.
            if (fiTime > 0)
            {
                musicSource.volume = 0;
            }
        }
        else
        {
            musicSource.Stop();
        }
    }
}
