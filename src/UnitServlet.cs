/*
 * Drives a unit's visuals: animation clips on m_model, tints and material swaps on its renderers,
 * a timed build-up effect, and mapping of its position to screen and UI coordinates. Awake finds
 * the Animation under m_model, which the animation methods then use, most after a null check. Each
 * frame, Update advances pose cycling once playPose has been called, and the building animation
 * while buildingAnimationStep is above zero. The first material change records each renderer's
 * original materials in orgMaterialMap, so a later call with null or false can restore them.
 */
using UnityEngine;
using System.Collections.Generic;

public class UnitServlet : MonoBehaviour {
	
	public string m_configDataLabel = string.Empty;
	
	public GameObject m_model;

	public Transform m_firePoint;		// for pivoting turret
	// list of firePoints to support multiple weapon units
	public Transform[] m_firePointList;
	
	public GameObject m_fireEffect;
	public Transform  m_turretTransform;
	
	public GameObject m_bullet;
	public GameObject m_hitEffect;
	
	public GameObject m_deadEffect;
	
	public AudioClip m_attackAudioClip;
	public float audioVolumn = 1f;
	public AudioClip m_deadAudioClip;
	public AudioClip m_selectAudio;
	public int countPerAttack = 1;
	
	/// <summary>
	/// Pose order for nextPose; currentPose indexes into it and wraps back to 0.
	/// </summary>
	protected string[] poseList = new string[] {
		GameConstants.ANI_LABEL_IDLE,
		GameConstants.ANI_LABEL_ATTACK
	};

	public string battleServlet;
	
	public float HPBarLength = 64f;
	
	// position of HP bar relate to unit center, pure client side data
	public Vector3	HPBarPosition = new Vector3(0f, 100f, 0f);

	// radius of unit's shadow
	public float shadowRadius = 1f;
	
	// sample points of accessories like dust, fire, and etc
	public Transform[]	accessoryPoints;
	
	[HideInInspector] public Animation	m_animation;
	public float 				turnMinAngle = 15f;
	
	// the final target Y position for shield effect, due to unit pivots are dissimilar, needs 
	// a fixed parameter to determine shield effec bottom Y 
	public float shieldY = 0f;

	public float cameraDistance = 1.0f;   // camera fitting feature used, must have a default value 1.0f
	public float height = 1f;
	
	// capsule collider may need to play
	public float radius = 1f;
	
	/// <summary>
	/// The model's local scale, recorded on the first changeScale call; a zero vector means it is
	/// not yet recorded.
	/// </summary>
	private Vector3 orgScale;


	
	protected int currentPose = 0;
	protected float nextPoseTime = 0f;

	/// <summary>
	/// Last tint set by changeColor. It starts as transparent black, so the first call with any
	/// other color is applied.
	/// </summary>
	[HideInInspector]
	public Color 	color = new Color(0,0,0,0);

	private static float lastFlashMaterialTime = 0f;
	
	/// <summary>
	/// Build tints indexed by the color argument of startBuildingAnimation; valid indices are 0 to
	/// 5.
	/// </summary>
	private static readonly Color[] colors = new Color[] {
		new Color(1.0f, 1.0f, 1.0f), 
		new Color(0f, 1f, 1f),	// cyan
		new Color(0f, 0.5f, 1f), // blue
		new Color(1f, 0f, 1f), // magenta
		new Color(1f, 0.5f, 0f), // orange
		new Color(1f, 0f, 0f) // red
	};
	
	/// <summary>
	/// The including-inactive lookup finds children hidden by an earlier false call, so they can be
	/// shown again. Each call toggles the whole GameObject that carries the FootStep or Stepper.
	/// </summary>
	public void showFootstep(bool show) {
		// has 'FootStep' in it's chidren, disable those scripts
		FootStep[] fss = GetComponentsInChildren<FootStep>(true);
		for (int i=0; i < fss.Length; i++) {
			fss[i].gameObject.SetActive(show);
		}
		
		Stepper[] ss = GetComponentsInChildren<Stepper>(true);
		for (int i=0; i < ss.Length; i++) {
			ss[i].gameObject.SetActive(show);
		}
	}
	
	/// <summary>
	/// The model is scaled from the recorded original, so calls do not compound: changeScale(2)
	/// then changeScale(3) leaves it at three times original. radius is multiplied on each call, so
	/// from 1 it goes to 2, then to 6.
	/// </summary>
	public void changeScale(float scale) {
		if (orgScale == Vector3.zero) {
			orgScale = m_model.transform.localScale;
		}
		radius *= scale;
		m_model.transform.localScale = orgScale*scale;
	}
	
	/// <summary>
	/// m_animation is assigned here, so subclass overrides call base.Awake before they touch it.
	/// </summary>
	protected virtual void Awake () {
		if (m_model != null)
			m_animation = m_model.GetComponentInChildren<Animation>();

	}
	
	// Use this for initialization
	protected virtual void Start () {
		
	}

	/// <summary>
	/// The red and orange materials are static, loaded once and shared by every unit.
	/// </summary>
	static private Material redMaterial;
	static private Material orangeMaterial;
	private float buildingAnimationTimer;
	private int _buildingAnimationStep = 0;
	private float buildTime = 0;
	private Color buildColor;
	/// <summary>
	/// Each unit builds its own copy of the building material, so each unit's _Phase and _Color
	/// animate separately.
	/// </summary>
	private Material buildingMaterial;

	/// <summary>
	/// Filled by whichever of addMaterial, changeBuildingMaterial or changeMaterial runs first; the
	/// addMaterial path leaves out particle renderers. Renderers added after that are never
	/// recorded.
	/// </summary>
	private Dictionary<Renderer, Material[]> orgMaterialMap;
	
	/// <summary>
	/// The pose countdown runs even without m_animation, but nextPose is only called when
	/// m_animation exists.
	/// </summary>
	public virtual void Update () {
		if (playingPose) {
			nextPoseTime -= Time.deltaTime;
			if (nextPoseTime <= 0 && m_animation != null) {
				nextPose();
			}
		}
		if (buildingAnimationStep > 0) {
			processBuildingAnimation();
		}
	}
	
	protected bool playingPose = false;
	
	/// <summary>
	/// currentPose and the remaining countdown are kept, so a later playPose resumes the cycle
	/// where it stopped.
	/// </summary>
	public virtual void stopPose() {
		playingPose = false;
		if (m_animation != null) {
			if (m_animation.GetClip("stand") != null)
				m_animation.Play("stand");
		}
	}
	
	/// <summary>
	/// Cross-fades to the current pose, advances the index with wraparound, queues the following
	/// pose and then waits 5 seconds. With two entries the calls alternate: idle then attack,
	/// attack then idle. A missing clip is skipped. The first call comes on the next Update after
	/// playPose, because the countdown starts at 0.
	/// </summary>
	protected virtual void nextPose() {
		if (m_animation.GetClip(poseList[currentPose]) != null) {
			m_animation.CrossFade(poseList[currentPose]);
		}
		currentPose++;
		if (currentPose == poseList.Length) {
			currentPose = 0;
		}
		if (m_animation.GetClip(poseList[currentPose]) != null) {
			m_animation.CrossFadeQueued(poseList[currentPose]);
		}
		nextPoseTime = 5f;
	}

	/// <summary>
	/// Halfway up the unit from the model's pivot; height 2 gives pivot plus 1 on Y.
	/// </summary>
	public Vector3 getCenterPosition() {
		return m_model.transform.position + Vector3.up*height/2f;
	}
	
	/// <summary>
	/// Queues idle to start after the attack clip ends, so the unit settles back without another
	/// call.
	/// </summary>
	public virtual void unitActionAttack () {
		if (m_animation != null) {
			if (m_animation[GameConstants.ANI_LABEL_ATTACK] != null)
				m_animation.CrossFade(GameConstants.ANI_LABEL_ATTACK);
			if (m_animation.GetClip(GameConstants.ANI_LABEL_IDLE) != null)
				m_animation.PlayQueued(GameConstants.ANI_LABEL_IDLE);
		}
	}
	
	/// <summary>
	/// The IsPlaying check stops repeated calls from restarting the fade on every frame;
	/// unitActionIdle works the same way.
	/// </summary>
	public virtual void unitActionDie() {
		if (m_animation != null && m_animation[GameConstants.ANI_LABEL_DIE] != null && !m_animation.IsPlaying(GameConstants.ANI_LABEL_DIE)) {
			m_animation.CrossFade(GameConstants.ANI_LABEL_DIE);
		}
	}

	public virtual void unitActionIdle() {
		if (m_animation != null && m_animation[GameConstants.ANI_LABEL_IDLE] != null && !m_animation.IsPlaying(GameConstants.ANI_LABEL_IDLE)) {
			m_animation.CrossFade(GameConstants.ANI_LABEL_IDLE);
		}
	}

	public virtual void unitActionRun(bool forward = true) {
		if (m_animation != null && m_animation[GameConstants.ANI_LABEL_RUN] != null) {
			m_animation.CrossFade(GameConstants.ANI_LABEL_RUN);
		}
	}

	public virtual void stopAnimation() {
		if (m_animation != null) {
			m_animation.Stop();
		}
	}
	
	Material getRedMaterial() {
		if (redMaterial == null)
			redMaterial = Resources.Load("Prefabs/SC/Misc/Materials/RedMechMaterial") as Material;
		return redMaterial;
	}
	
	/// <summary>
	/// Sets _NewColor on every material of the model's renderers and returns early when the color
	/// is unchanged. Reading r.materials gives each renderer its own material copies, so other
	/// units that share the asset are not tinted.
	/// </summary>
	public void changeColor(Color color) {
		if (this.color == color)
			return;
		this.color = color;
		if (m_model) {
			Renderer[] renderers = m_model.GetComponentsInChildren<Renderer>();
			foreach(Renderer r in renderers) {
				foreach (Material mat in r.materials) {
					mat.SetColor("_NewColor", color);
				}
			}
		}
	}

	/// <summary>
	/// Unpacks a 0xRRGGBB integer: 0xFF8000 gives (1, 0.502, 0), with alpha left at 1.
	/// </summary>
	public void changeColor(int intColor) {
		changeColor(new Color(((intColor&0xff0000)>>16)/255f, ((intColor&0xff00)>>8)/255f, ((intColor&0xff))/255f));
	}
	
	Material getOrangeMaterial() {
		if (orangeMaterial == null)
			orangeMaterial = Resources.Load("Prefabs/SC/Misc/Materials/OrangeMechMaterial") as Material;
		return orangeMaterial;
	}
	
	public void addRedMaterial(bool has) {
		if (has)
			addMaterial(getRedMaterial());
		else
			addMaterial(null);
	}
	
	public void addOrangeMaterial(bool has) {
		if (has)
			addMaterial(getOrangeMaterial());
		else
			addMaterial(null);
	}
	
	/// <summary>
	/// Only 4 and 5 add an overlay, orange and red, the same as those positions in colors. Other
	/// values change nothing.
	/// </summary>
	public void setUnitColor(int color) {
		if (color == 4) {
			addOrangeMaterial(true);
		}
		else if (color == 5) {
			addRedMaterial(true);
		}
	}
	
	/// <summary>
	/// A non-null mat is added as an extra slot on each non-particle renderer, so the mesh is drawn
	/// once more with it. null restores the recorded originals. Each non-null call adds one more
	/// slot, so two slots become three, then four.
	/// </summary>
	public void addMaterial(Material mat) {
		if (m_model != null) {
			Renderer[] renderers = m_model.GetComponentsInChildren<Renderer>();
			if (orgMaterialMap == null) {
				orgMaterialMap = new Dictionary<Renderer, Material[]>();
				foreach (Renderer r in renderers) {
					if (r.GetComponent<ParticleSystem>() != null) {
						continue;
					}
					orgMaterialMap.Add(r, r.materials);
				}
			}
			if (mat != null) {
				foreach (Renderer r in renderers) {
					if (r.GetComponent<ParticleSystem>() != null) {
						continue;
					}
					Material[] newMats = new Material[r.materials.Length+1];
					for (int i=0;i<r.materials.Length;i++) {
						newMats[i] = r.materials[i];
					}
					newMats[r.materials.Length] = mat;
					r.materials = newMats;
				}
			} else {
				foreach (Renderer r in renderers) {
					if (r.GetComponent<ParticleSystem>() != null) {
						continue;
					}
					Material[] orgs;
					if (orgMaterialMap.TryGetValue(r, out orgs))
						r.materials = orgs;
				}
			}
		}
	}
	
	/// <summary>
	/// Step 1 resets the timer on its first frame. In step 2, _Phase rises from 0 to 1 over one
	/// second and holds until buildTime, or with no end while buildTime is -1. _Color then blends
	/// from the tint to white over 0.5 s: at 0.25 s past buildTime the ratio is 0.5, so red (1,0,0)
	/// becomes (1,0.5,0.5). Step 3 takes _Phase from 1 back to 0 over 0.5 s and then sets the step
	/// to 0.
	/// </summary>
	void processBuildingAnimation() {
		buildingAnimationTimer += Time.deltaTime;
		// state 1, waiting for BUILDING_BEGIN, it's 0 second
		if (buildingAnimationStep == 1) {
			buildingAnimationStep = 2;
			buildingAnimationTimer = 0;
		}
		// state 2, surface rises out, lasts until build time is over
		else if (buildingAnimationStep == 2) {
			// just uplift to 1 second, keep inner color to client's camp, and surface color to black
			if (buildingAnimationTimer < 1f) {
				getBuildingMaterial().SetFloat("_Phase", buildingAnimationTimer);
			}
			// inner color fading to client's camp and surface color is fixed, until build time is over
			else if (buildingAnimationTimer < buildTime || buildTime == -1) {
				getBuildingMaterial().SetFloat("_Phase", 1);
			}
			// surface transist to client's color, last 0.5 seconds
			else if (buildingAnimationTimer < buildTime+0.5f) {
				float ratio = (buildingAnimationTimer-buildTime)*2;
				getBuildingMaterial().SetColor("_Color", new Color(
					buildColor.r + (1f-buildColor.r)*ratio, 
					buildColor.g + (1f-buildColor.g)*ratio, 
					buildColor.b + (1f-buildColor.b)*ratio));
			} else {
				buildingAnimationStep = 3;
				buildingAnimationTimer = 0;
			}
		}
		// state 3, dismiss inner color, change surface too, last 0.5 seconds
		else if  (buildingAnimationStep == 3) {
			if (buildingAnimationTimer < 0.5) {
				getBuildingMaterial().SetFloat("_Phase", 1-buildingAnimationTimer*2);
			} else {
				getBuildingMaterial().SetFloat("_Phase", 0);
				buildingAnimationStep = 0;
				buildingAnimationTimer = 0;
			}
		}

	}
	
	public int buildingAnimationStep {
		get { return _buildingAnimationStep; }
		set { 
			_buildingAnimationStep = value; 
		}
	}
	
	/// <summary>
	/// Acts only for an open-ended build started with buildTime -1. It sets buildTime to the
	/// current timer, so the blend to white starts on the next frame.
	/// </summary>
	public void completeBuildAnimation() {
		if (buildTime == -1)
			buildTime = buildingAnimationTimer;
	}
	
	/// <summary>
	/// Replaces every material slot with this unit's tinted building material. Passing buildTime -1
	/// holds the effect until completeBuildAnimation. The building material stays on after the
	/// steps end, until changeBuildingMaterial(false) restores the originals.
	/// </summary>
	public void startBuildingAnimation(int color, float buildTime=3f) {
		buildingAnimationStep = 1;
		buildColor = colors[color];
		getBuildingMaterial().SetColor("_Color", buildColor);
		this.changeBuildingMaterial(true);
		this.buildTime = buildTime;
	}
	
	/// <summary>
	/// Unlike addMaterial, this replaces every slot without changing the slot count, and it
	/// includes particle renderers.
	/// </summary>
	public void changeBuildingMaterial(bool change) {
		Material mat = getBuildingMaterial();
		if (m_model != null) {
			Renderer[] renderers = m_model.GetComponentsInChildren<Renderer>();
			if (orgMaterialMap == null) {
				orgMaterialMap = new Dictionary<Renderer, Material[]>();
				foreach (Renderer r in renderers) {
					orgMaterialMap.Add(r, r.materials);
				}
			}
			if (change) {
				foreach (Renderer r in renderers) {
					Material[] newMats = new Material[r.materials.Length];
					for (int i=0;i<r.materials.Length;i++) {
						newMats[i] = mat;
					}
					r.materials = newMats;
				}
			} else {
				foreach (Renderer r in renderers) {
					Material[] orgs;
					if (orgMaterialMap.TryGetValue(r, out orgs))
						r.materials = orgs;
				}
			}
		}
	}
	
	Material getBuildingMaterial() {
		if (buildingMaterial == null)
			buildingMaterial = new Material(Resources.Load("Prefabs/SC/Misc/Materials/BuildingMaterial") as Material);
		return buildingMaterial;
	}
	
	/// <summary>
	/// Replaces slots only on mesh and skinned mesh renderers; null restores every recorded
	/// renderer.
	/// </summary>
	public void changeMaterial(Material mat) {
		if (m_model != null) {
			Renderer[] renderers = m_model.GetComponentsInChildren<Renderer>();
			if (orgMaterialMap == null) {
				orgMaterialMap = new Dictionary<Renderer, Material[]>();
				foreach (Renderer r in renderers) {
					orgMaterialMap.Add(r, r.materials);
				}
			}
			
			if (mat != null) {
				foreach (Renderer r in renderers) {
					if (r is MeshRenderer || r is SkinnedMeshRenderer) {
						Material[] newMats = new Material[r.materials.Length];
						for (int i=0;i<r.materials.Length;i++) {
							newMats[i] = mat;
						}
						r.materials = newMats;
					}
				}
			} else {
				foreach (Renderer r in renderers) {
					Material[] orgs;
					if (orgMaterialMap.TryGetValue(r, out orgs))
						r.materials = orgs;
				}
			}
		}
	}
	
	public void OnDisable() {
	}
	
	private UnitServlet[] subUnitServlets;
	
	// getter of hp bar position on screen
	public Vector2 getPositionOnScreen(bool hp = true) {
		Vector3 worldPos = transform.position;
		if (hp) {
			worldPos.y += HPBarPosition.y;
			worldPos += transform.forward*HPBarPosition.z;
			worldPos += transform.right*HPBarPosition.x;
		}
		return GameRoot.mainCamera.WorldToScreenPoint(worldPos);
	}
	
	public Vector2 getPositionOnScreen(Vector3 offset) {
		Vector3 worldPos = transform.position;
		worldPos.y += offset.y;
		worldPos += transform.forward*offset.z;
		worldPos += transform.right*offset.x;
		return GameRoot.mainCamera.WorldToScreenPoint(worldPos);
	}

	/// <summary>
	/// Moves the origin from the screen's bottom-left corner to its centre, then divides by
	/// GameRoot.uiToScreenScale. On a 1920x1080 screen, (960, 540) maps to (0, 0). Screen.width/2
	/// is integer division, so odd sizes round down.
	/// </summary>
	public Vector2 getPositionOnUI() {
		Vector2 ret = getPositionOnScreen(false);
		ret -= new Vector2(Screen.width/2, Screen.height/2);
		ret /= GameRoot.uiToScreenScale;
		return ret;
	}

	public Vector2 getPositionOnUI(Vector3 offset) {
		Vector2 ret = getPositionOnScreen(offset);
		ret -= new Vector2(Screen.width/2, Screen.height/2);
		ret /= GameRoot.uiToScreenScale;
		return ret;
	}

	public Vector2 getHPBarPositionOnUI() {
		Vector2 ret = getPositionOnScreen();
		ret -= new Vector2(Screen.width/2, Screen.height/2);
		ret /= GameRoot.uiToScreenScale;
		return ret;
	}
	
	/// <summary>
	/// Walks the renderers of the whole unit, not only m_model. It does not update color, so a
	/// later changeColor with the same value is still applied.
	/// </summary>
	public void changeColorAndLayer(Color color, string layer=null) {
		// change own's color, in case have shadow or other mark
		Renderer[] renderers = GetComponentsInChildren<Renderer>();
		foreach(Renderer r in renderers) {
			foreach (Material mat in r.materials) {
				mat.SetColor("_NewColor", color);
			}
			if (layer != null) {
				r.gameObject.layer = LayerMask.NameToLayer(layer);
			}
		}
		if (layer != null) {
			m_model.gameObject.layer = LayerMask.NameToLayer(layer);
			this.gameObject.layer = LayerMask.NameToLayer(layer);
		}
	}
	
	/// <summary>
	/// Unlike changeColorAndLayer, this does not set this GameObject's own layer directly.
	/// </summary>
	public void changeLayer(string layer) {
		// change own's layer, in case have shadow or other mark
		Renderer[] renderers = GetComponentsInChildren<Renderer>();
		foreach(Renderer r in renderers) {
			if (layer != null) {
				r.gameObject.layer = LayerMask.NameToLayer(layer);
			}
		}
		if (layer != null) {
			m_model.gameObject.layer = LayerMask.NameToLayer(layer);
		}
	}
	
	public virtual void playPose() {
		playingPose = true;
	}
	
	public void setSubUnitServlets(UnitServlet[] subUnitServlets) {
		this.subUnitServlets = subUnitServlets;
	}
}
