/*
 * Shows labels around a mech model in the mech depot and moves the depot view to the selected
 * accessory. init stores the mech and clears the selection. On the first frame the accessory list
 * exists, Update builds one SuperMechLabel per accessory; after that it sets MechDepot's view and
 * look-at positions each frame from the selected accessory's label. open starts a two-step fade-in
 * run by Update, which can end by flashing a label, and close hides the panel at once. A tap on a
 * label calls selectAccessory, which stops poses on the old accessory's models, fills WeaponInfo,
 * closes this panel and plays poses on the new models.
 */
using UnityEngine;
using SimpleJson;

public class SuperMechInfo : FVUI
{
	/// <summary>
	/// Read on SuperMechLabel taps: a selection is accepted only while this is true.
	/// </summary>
	public bool opened = true;

	private bool inited;
	private Mech mech;
	private Accessory selectAcc;
	/// <summary>
	/// Fade-in state: 0 is idle, 1 is waiting and 2 is fading alpha from 0 to 1. open sets it to 1.
	/// </summary>
	private int openStep;
	private float openTimer;
	/// <summary>
	/// Set by open; when true, the fade-in ends with one startFlashLabel(0) call.
	/// </summary>
	private bool createOKLabel;
	
	
	public override void onReview () {
		// Reapplies the background style that Start sets; onHide and onClose restore the default.
		UIUtil.changeUIBackgroundStyle (new Color (0, 0, 0, 0.001f),false,UIPanel.RenderQueue.Automatic,0);
	}

	public override void onHide () {
		UIUtil.restoreDefaultUIBackgroundStyle ();
	}

	public override void onClose () {
		UIUtil.restoreDefaultUIBackgroundStyle ();
	}

	void Start ()
	{
		UIUtil.changeUIBackgroundStyle (new Color (0, 0, 0, 0.001f),false,UIPanel.RenderQueue.Automatic,0);
	}
	
	
	void Update ()
	{
		if (openStep > 0) {
			openTimer += Time.deltaTime;
			if (openStep == 1) {
				// openTimer starts at 0 and only grows, so this step passes on its first frame.
				if (openTimer < 0) {

				} else {
					openStep++;
					openTimer = 0;
				}
			} else if (openStep == 2) {
				if (openTimer < 0.5f) {
					// Alpha rises at twice the elapsed time: 0.25 s gives 0.5, and it reaches 1 at
					// 0.5 s.
					GetComponent<UIWidget> ().alpha = openTimer * 2;
					
				} else {
					if (createOKLabel) {
						startFlashLabel (0);
						createOKLabel = false;
					}
					
					openStep = 0;
					openTimer = 0;
				}
			}
		}

		// Labels are built only once the accessory list is non-null. Until then this check runs
		// every frame and the view updates wait.
		if (!inited) {
			if (mech.accessoryList != null) {
				foreach (Accessory acc in mech.accessoryList) {
					Vector3 pos = Vector3.zero;
					// Each listed accessory label gets a fixed slot around the model; any other
					// accessory stays at the origin.
					if (acc.config.getLabel() == "AC_MMB_SUPER_MECH") {
						pos = new Vector3 (260, -170, 0);
					} else if (acc.config.getLabel() == "AC_WEAPON_SUPER_MECH_CANNON") {
						pos = new Vector3 (-260, -170, 0);
					} else if (acc.config.getLabel() == "AC_WEAPON_SUPER_MECH_MISSILE") {
						pos = new Vector3 (260, 170, 0);
					} else if (acc.config.getLabel() == "AC_WEAPON_SUPER_MECH_DRONE_LEFT") {
						pos = new Vector3 (300, 0, 0);
					} else if (acc.config.getLabel() == "AC_WEAPON_SUPER_MECH_DRONE_RIGHT") {
						pos = new Vector3 (-260, 170, 0);
					}
					// Non-pad screens spread the labels wider, so an x of 260 becomes 338.
					if(!GameRoot.isPad) pos = new Vector3(pos.x*1.3f, pos.y, pos.z);

					// The main body gets the main label prefab.
					string prefabName = acc.config.type == (int)AccessoryType.MAIN_BODY ? "SuperMechMainLabel" : "SuperMechLabel";
					var label = (UIUtil.createComponentUI (prefabName, 
		             	gameObject, false, false, "SuperMechLabel") as SuperMechLabel);
					label.transform.localPosition = pos;
					label.init (acc, this);
				}
				inited = true;
			}
		} else if( MechDepot.instance!=null  ){
			if(selectAcc==null){
				MechDepot.instance.viewSuperMechPosition = new Vector3(12.5f, 12, -19.56f);
				MechDepot.instance.viewSuperMechLookAtPosition = MechDepot.instance.modelPosition + Vector3.up * 0;
			}else if(selectAcc.config.getLabel() == "AC_MMB_SUPER_MECH"){
				MechDepot.instance.viewSuperMechPosition = new Vector3(5.5f, 8, -12);
				MechDepot.instance.viewSuperMechLookAtPosition = MechDepot.instance.modelPosition + Vector3.left*4+Vector3.up * 1;
			}else if(selectAcc.config.getLabel() == "AC_WEAPON_SUPER_MECH_CANNON"){
				MechDepot.instance.viewSuperMechPosition = new Vector3(5.5f, 12, -16);
				MechDepot.instance.viewSuperMechLookAtPosition = MechDepot.instance.modelPosition + Vector3.left*4+Vector3.up * 0;
			}else if(selectAcc.config.getLabel() == "AC_WEAPON_SUPER_MECH_MISSILE"){
				MechDepot.instance.viewSuperMechPosition = new Vector3(5.5f, 12, -14);
				MechDepot.instance.viewSuperMechLookAtPosition = MechDepot.instance.modelPosition + Vector3.left*4+Vector3.up * 4;
			}else if(selectAcc.config.getLabel() == "AC_WEAPON_SUPER_MECH_DRONE_RIGHT"){
				MechDepot.instance.viewSuperMechPosition = new Vector3(-10, 12, -10);
				MechDepot.instance.viewSuperMechLookAtPosition = MechDepot.instance.modelPosition + Vector3.left*8+Vector3.up * 3;
			}else if(selectAcc.config.getLabel() == "AC_WEAPON_SUPER_MECH_DRONE_LEFT"){
				MechDepot.instance.viewSuperMechPosition = new Vector3(12, 12, -10);
				MechDepot.instance.viewSuperMechLookAtPosition = MechDepot.instance.modelPosition + Vector3.left*-1+Vector3.up * 0;
			}
		}
	}
	
	public void init (Mech mech)
	{
		this.mech = mech; 
		// Clearing inited makes the next Update build labels for this mech.
		inited = false;
		
		selectAcc = null;
	}
	

	
	public void selectAccessory (Accessory acc)
	{
		// Selecting the accessory that is already selected does nothing.
		if (selectAcc != acc) {
			if (selectAcc != null) {
				// Models are looked up per accessory, and an accessory with no entry is skipped.
				if(MechDepot.instance.accessoryModels.ContainsKey(selectAcc)){
					var us = MechDepot.instance.accessoryModels[selectAcc];
					foreach(var unit in us){
						unit.stopPose();	
					}
				}
			}


			selectAcc = acc;
			if (acc != null) {
				WeaponInfo info = UIUtil.instance.getFVUIComponent<WeaponInfo> ();
				// WeaponInfo is opened only when it is fully hidden, at alpha 0.
				if(info.GetComponent<UIWidget> ().alpha==0) info.open (false);
				// The main body shows the whole mech; any other accessory shows its own stats with
				// the mech attached.
				if (acc.config.type == (int)AccessoryType.MAIN_BODY) {
					info.refreshMech (mech);
				} else {
					info.localMech = mech;
					info.refreshAcc (acc);
				}
				// Hides this panel by setting alpha 0 and opened false, so label taps are ignored
				// until open runs again.
				close ();

				if( MechDepot.instance.accessoryModels.ContainsKey(acc)){
					var us = MechDepot.instance.accessoryModels[acc];
					foreach(var unit in us){
						unit.playPose();	
					}
				}
			}
			
			
		}
	}
	
	/// <summary>
	/// Does not change alpha itself; Update fades the panel in starting on the next frame, while
	/// opened is already true.
	/// </summary>
	public void open (bool createOKLabel = false)
	{
		opened = true;
		openStep = 1;
		this.createOKLabel = createOKLabel;
	}
	
	public void close ()
	{
		opened = false;
		// Alpha changes at once, with no fade-out.
		GetComponent<UIWidget> ().alpha = 0;
	}
	
	public void startFlashLabel (int type)
	{

		flashLabel.startFlash (type);
	}
	
	
	
	public FlashLabel flashLabel;
	
	/// <summary>
	/// Removes this panel and WeaponInfo, then reopens the mech depot through ManorManager.
	/// </summary>
	public void fanhui ()
	{
		UIUtil.removeUI (gameObject,null,false);	
		WeaponInfo winfo = UIUtil.instance.getFVUIComponent<WeaponInfo>();
		UIUtil.removeUI(winfo.gameObject,null,false);


		
		ManorManager.getInstance().openMechDepot();
	}
	
}
