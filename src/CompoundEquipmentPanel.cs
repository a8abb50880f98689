/*
 * Shows how one accessory or material is made: a trail of viewed items in parentIconList, and for
 * the current item either its requirement icons with owned/needed counts and a cost, or the
 * campaigns that drop it. Each view call fetches a config over HTTP, and
 * viewAccessoryConfigCallBack clears the old icons, may extend the trail, fills the requirement or
 * loot area, then moves the selection marker. The bottom button calls whatever onClick holds:
 * showRequirementList installs compoundButtonOnClick and showLootList installs
 * backToLastOperation. canCompound and playerAttributeReq are filled while requirements are shown
 * and read by the compound check, and refreshValue updates them locally after a successful
 * compound.
 */
using System;
using UnityEngine;
using TouchScript.Gestures;

public class CompoundEquipmentPanel : PopFVUI
{
	public UISprite choiceSprite;
	public UIGrid parentIconList;
	public GameObject[] arrowsList;
	public string accLabel;
	public UIWidget compoundIconPosition;
	public UIWidget lootIconPosition;
	public UIGrid childIconList;
	public UILabel accessoryName;
	public UIWidget parentWidget;
	public UILabel buttonLabel;
	public string compoundAccLabel;
	public UIWidget lootListWidget;
	public UIGrid lootList;
	public UILabel huafei;
	public UIWidget jinbiPosition;
	/// <summary>
	/// Handler for the bottom button, given accLabel; replaced each time the requirement or loot
	/// view is built.
	/// </summary>
	public GameRoot.VSF onClick;
	/// <summary>
	/// Set true on each config reply and turned false as soon as one requirement shows fewer owned
	/// than needed.
	/// </summary>
	private bool canCompound;
	/// <summary>
	/// True when the viewed item was picked from the trail itself, so the reply must not append it
	/// to parentIconList again.
	/// </summary>
	private bool isParentIconOnClick;
	/// <summary>
	/// Invoked by closeThis as the panel starts its close animation.
	/// </summary>
	public GameRoot.VVF eiPanelTweenPosition;
	public GameObject[] line;
	/// <summary>
	/// Cost requirement of the current recipe; compoundButtonOnClick compares the player's money
	/// against its value.
	/// </summary>
	private PlayerAttributeReq playerAttributeReq;

	public CompoundEquipmentPanel ()
	{
	}

	/// <summary>
	/// Loads the item named by accLabel, which must be set before Start runs; isParentIconOnClick
	/// is still false here, so the reply adds the first trail icon.
	/// </summary>
	public void Start ()
	{
		AccessoryAction.viewAccessoryConfig (accLabel, new HttpCommand.success (viewAccessoryConfigCallBack));
	}

	/// <summary>
	/// Passes the current accLabel to the handler installed by the last requirement or loot view;
	/// does nothing before one is installed.
	/// </summary>
	public void buttonOnClick ()
	{
		if (onClick != null) {
			this.onClick (this.accLabel);
		}
	}

	/// <summary>
	/// Click target for accessory icons in the trail and in the requirement list. A trail icon
	/// first cuts off every icon after it; an icon from anywhere else is appended to the trail when
	/// the reply arrives.
	/// </summary>
	public void viewAccessory (string accLabel, GameObject currentIcon)
	{
		if (currentIcon.transform.parent == this.parentIconList.transform) {
			this.accessoryIconOnClick (currentIcon);
			this.isParentIconOnClick = true;
		} else {
			this.isParentIconOnClick = false;
		}
		this.accLabel = accLabel;
		AccessoryAction.viewAccessoryConfig (accLabel, new HttpCommand.success (viewAccessoryConfigCallBack));
	}

	/// <summary>
	/// Same flow as viewAccessory, but fetches a material config; both replies go to the same
	/// callback.
	/// </summary>
	public void viewMaterial (string accLabel, GameObject currentIcon)
	{
		if (currentIcon.transform.parent == this.parentIconList.transform) {
			this.accessoryIconOnClick (currentIcon);
			this.isParentIconOnClick = true;
		} else {
			this.isParentIconOnClick = false;
		}
		this.accLabel = accLabel;
		MaterialConfigAction.viewMaterialConfig (accLabel, new HttpCommand.success (viewAccessoryConfigCallBack));
	}

	/// <summary>
	/// Handles either config type held in res.objects[0]; both branches do the same work and differ
	/// only in which view method new icons call back into. A null reply leaves the panel unchanged.
	/// </summary>
	public void viewAccessoryConfigCallBack (Result res)
	{
		if (res != null) {
			canCompound = true;
			if (res.objects [0] is AccessoryConfig) {
				AccessoryConfig accessoryConfig = res.objects [0] as AccessoryConfig;
				this.accessoryName.text = accessoryConfig.name;
				// Old requirement, cost and loot icons are cleared before new ones are made so the
				// areas never show two items at once; the trail itself is not touched here.
				clearUI ();
				if (!isParentIconOnClick) {
					SmallAccessoryIcon smallAccessoryIcon = SmallAccessoryIcon.createSmallAccessoryIcon (accessoryConfig, parentIconList.gameObject);
					smallAccessoryIcon.onClick = new SmallAccessoryIcon.VOSF (viewAccessory);
					parentIconList.Reposition ();
				}
				BaseRequirement[] requirementList = accessoryConfig.requirementList;
				Campaign[] lootCpgList = accessoryConfig.lootCpgList;
				// A recipe takes precedence over loot: an item with requirements is shown as
				// craftable, otherwise its drop campaigns are listed; with neither, only the name
				// and trail change.
				if (requirementList != null && requirementList.Length > 0) {
					showRequirementList (requirementList);
					// The result icon gets no click handler; it only shows what the recipe makes.
					SmallAccessoryIcon.createSmallAccessoryIcon (accessoryConfig, compoundIconPosition.gameObject);
				} else if (lootCpgList != null && lootCpgList.Length > 0) {
					lootListWidget.gameObject.SetActive (true);
					showLootList (lootCpgList);
				}
			}
			if (res.objects [0] is MaterialConfig) {
				MaterialConfig materialConfig = res.objects [0] as MaterialConfig;
				accessoryName.text = materialConfig.name;
				clearUI ();
				if (!isParentIconOnClick) {
					SmallAccessoryIcon smallAccessoryIcon = SmallAccessoryIcon.createSmallAccessoryIcon (materialConfig, parentIconList.gameObject);
					smallAccessoryIcon.onClick = new SmallAccessoryIcon.VOSF (viewMaterial);
					parentIconList.Reposition ();
				}
				BaseRequirement[] requirementList = materialConfig.requirementList;
				Campaign[] lootCpgList = materialConfig.lootCpgList;
				if (requirementList != null && requirementList.Length > 0) {
					this.showRequirementList (requirementList);
					SmallAccessoryIcon.createSmallAccessoryIcon (materialConfig, compoundIconPosition.gameObject);
				} else if (lootCpgList != null && lootCpgList.Length > 0) {
					lootListWidget.gameObject.SetActive (true);
					showLootList (lootCpgList);
				}
			}
			// Runs after the trail may have grown so the arrows and the marker match the new trail
			// length.
			this.viewArrows ();
		}
	}

	/// <summary>
	/// Counts only accessory and material requirements in iconCount. The player-attribute requirement
	/// becomes the cost shown at jinbiPosition and is kept for the money check.
	/// </summary>
	public void showRequirementList (BaseRequirement[] requirementList)
	{
		if (requirementList != null && requirementList.Length > 0) {
			// A fresh object is stored first so the money check has a requirement to read even
			// when the list holds no cost entry.
			this.playerAttributeReq = new PlayerAttributeReq ();
			int iconCount = 0;
			for (int i = 0; i < requirementList.Length; i++) {
				if (requirementList [i] is AccessoryReq) {
					AccessoryReq accessoryReq = requirementList [i] as AccessoryReq;
					SmallAccessoryIcon requirementIcon = SmallAccessoryIcon.createSmallAccessoryIcon (accessoryReq.accessoryConfig, childIconList.gameObject);
					requirementIcon.onClick = new SmallAccessoryIcon.VOSF (viewAccessory);
					requirementIcon.numLabel.gameObject.SetActive (true);
					requirementIcon.value = accessoryReq.value;
					requirementIcon.currentValue = accessoryReq.currentValue;
					requirementIcon.numLabel.text = accessoryReq.currentValue + "/" + accessoryReq.value;
					// E.g. 1/3 turns the label red and blocks compounding; 3/3 leaves it as is.
					if (accessoryReq.currentValue < accessoryReq.value) {
						requirementIcon.numLabel.color = Color.red;
						canCompound = false;
					}
					iconCount++;
				} else if (requirementList [i] is MaterialReq) {
					MaterialReq materialReq = requirementList [i] as MaterialReq;
					SmallAccessoryIcon requirementIcon = SmallAccessoryIcon.createSmallAccessoryIcon (materialReq.config, childIconList.gameObject);
					requirementIcon.onClick = new SmallAccessoryIcon.VOSF (viewMaterial);
					requirementIcon.numLabel.gameObject.SetActive (true);
					requirementIcon.value = materialReq.value;
					requirementIcon.currentValue = materialReq.currentValue;
					requirementIcon.numLabel.text = materialReq.currentValue + "/" + materialReq.value;
					if (materialReq.currentValue < materialReq.value) {
						requirementIcon.numLabel.color = Color.red;
						canCompound = false;
					}
					iconCount++;
				} else if (requirementList [i] is PlayerAttributeReq) {
					this.playerAttributeReq = (requirementList [i] as PlayerAttributeReq);
					AttributeIcon.CreateAttributeIcon (this.playerAttributeReq.value, (PlayerAttribute)this.playerAttributeReq.paType, this.jinbiPosition.gameObject, 0f);
				}
			}
			// Shows only the connector line whose index is iconCount - 1, so three material icons enable
			// line[2], and no requirements enable none.
			for (int i = 0; i < this.line.Length; i++) {
				this.line [i].SetActive (iconCount - 1 == i);
			}
			this.childIconList.Reposition ();
			this.huafei.gameObject.SetActive (true);
			this.buttonLabel.text = StringConstants.COMPOUND;
			// From here the bottom button tries to compound the item named by accLabel.
			this.onClick = new GameRoot.VSF (this.compoundButtonOnClick);
		}
	}

	/// <summary>
	/// Fills lootList with one pathway icon per drop campaign and turns the bottom button into a
	/// back button; the cost label and every connector line are hidden because no recipe is shown.
	/// </summary>
	public void showLootList (Campaign[] lootCpgList)
	{
		if (lootCpgList != null && lootCpgList.Length > 0) {
			for (int i = 0; i < lootCpgList.Length; i++) {
				PathwayIcon pathwayIcon = PathwayIcon.CreateIcon (this.lootList.gameObject, true);
				pathwayIcon.onClick += new GameRoot.VOF (onClickPathwayIcon);
				pathwayIcon.SetData (lootCpgList [i]);
			}
		}
		this.lootList.Reposition ();
		this.buttonLabel.text = StringConstants.RETURN;
		this.huafei.gameObject.SetActive (false);
		GameObject[] lines = this.line;
		for (int j = 0; j < lines.Length; j++) {
			GameObject lineObject = lines [j];
			lineObject.SetActive (false);
		}
		this.onClick = new GameRoot.VSF (this.backToLastOperation);
	}

	/// <summary>
	/// Fetches the campaign behind a clicked pathway icon; icons with no campaign do nothing.
	/// </summary>
	public void onClickPathwayIcon (GameObject gameobj)
	{
		PathwayIcon pathwayIcon = gameobj.GetComponent<PathwayIcon> ();
		if (pathwayIcon.localCampaign != null) {
			CampaignAction.viewCampaign (pathwayIcon.localCampaign.label, new HttpCommand.success (this.viewCampaignCallback));
		}
	}

	/// <summary>
	/// Opens the level screen for the fetched campaign with init(1); tapping its background calls
	/// its RemoveUI.
	/// </summary>
	public void viewCampaignCallback (Result re)
	{
		if (re != null) {
			GameLevelUI gameLevelUI = UIUtil.createComponentUI ("GameLevelUI", null, true, false, null) as GameLevelUI;
			UIUtil.addBGCB (gameLevelUI.gameObject, new GameRoot.VVF (gameLevelUI.RemoveUI));
			gameLevelUI.campaign = (re.objects [0] as Campaign);
			gameLevelUI.init (1);
		}
	}

	/// <summary>
	/// Removes what was shown for the previous item except the trail: requirement icons, result
	/// icon, cost icon and loot icons, then hides the loot area. For each single-slot position, the
	/// first UISprite found under it is destroyed.
	/// </summary>
	public void clearUI ()
	{
		if (this.childIconList.GetChildList ().Count > 0) {
			for (int i = 0; i < this.childIconList.GetChildList ().Count; i++) {
				// Unity's Destroy takes effect later in the frame, so the child count read by the
				// loop stays the same while it runs.
				UnityEngine.Object.Destroy (this.childIconList.GetChild (i).gameObject);
			}
			// Asks the grid to lay out its children again.
			this.childIconList.repositionNow = true;
		}
		if (this.compoundIconPosition.transform.childCount > 0) {
			UnityEngine.Object.Destroy (this.compoundIconPosition.GetComponentInChildren<UISprite> ().gameObject);
		}
		if (this.lootIconPosition.transform.childCount > 0) {
			UnityEngine.Object.Destroy (this.lootIconPosition.GetComponentInChildren<UISprite> ().gameObject);
		}
		if (jinbiPosition.transform.childCount > 0) {
			UnityEngine.Object.Destroy (this.jinbiPosition.GetComponentInChildren<UISprite> ().gameObject);
		}
		if (this.lootList.GetChildList ().Count > 0) {
			for (int i = 0; i < this.lootList.GetChildList ().Count; i++) {
				UnityEngine.Object.Destroy (this.lootList.GetChild (i).gameObject);
			}
			this.lootList.repositionNow = true;
		}
		this.lootListWidget.gameObject.SetActive (false);
	}

	/// <summary>
	/// Keeps the trail up to the clicked icon: with trail A, B, C, D and B clicked at index 1, C
	/// and D are destroyed.
	/// </summary>
	public void accessoryIconOnClick (GameObject icon)
	{
		int index = this.parentIconList.GetIndex (icon.transform);
		for (int i = index + 1; i < this.parentIconList.GetChildList ().Count; i++) {
			UnityEngine.Object.Destroy (this.parentIconList.GetChild (i).gameObject);
		}
		icon.transform.InverseTransformPoint (this.parentWidget.transform.position);
	}

	/// <summary>
	/// Shows one arrow between each pair of neighbouring trail icons, so three icons enable arrows
	/// 0 and 1; arrowsList needs at least one entry fewer than the trail length. The selection
	/// sprite then eases to the last trail icon over 0.05 seconds, its target converted into
	/// parentWidget's local space.
	/// </summary>
	public void viewArrows ()
	{
		for (int i = 0; i < this.arrowsList.Length; i++) {
			GameObject arrow = this.arrowsList [i];
			arrow.SetActive (false);
		}
		for (int j = 0; j < this.parentIconList.GetChildList ().Count - 1; j++) {
			this.arrowsList [j].SetActive (true);
		}
		GameObject lastIcon = this.parentIconList.GetChild (this.parentIconList.GetChildList ().Count - 1).gameObject;
		Vector3 lastIconPosition = this.parentWidget.transform.InverseTransformPoint (lastIcon.transform.position);
		TweenPosition tween = TweenPosition.Begin (this.choiceSprite.gameObject, 0.05f, lastIconPosition);
		tween.method = UITweener.Method.EaseIn;
	}

	/// <summary>
	/// Sends the compound request only when every material is sufficient and money covers the cost.
	/// Missing materials are reported before missing money, so a player short of both sees only the
	/// material tip.
	/// </summary>
	public void compoundButtonOnClick (string accLabel)
	{
		Player currentPlayer = DataStore.currentPlayer;
		if (canCompound && currentPlayer.money >= this.playerAttributeReq.value) {
			AccessoryAction.createNewAccessory (accLabel, new HttpCommand.success (createNewAccessoryCallback));
		}
		else if (!canCompound) {
			TipUtil.createInfoTip (StringConstants.MATERIAL_NOT_ENOUGH_NO_COMPOUND, null);
		}
		else if (currentPlayer.money < this.playerAttributeReq.value) {
			TipUtil.createInfoTip (StringConstants.MONEY_NOT_ENOUGH_NO_COMPOUND, null);
		}
	}

	/// <summary>
	/// Runs on the compound reply: flashes the requirement icons with argument 0 and the result
	/// icon with 0.8, plays the compound sound, lowers the shown counts through refreshValue and
	/// asks an open WeaponInfo to refresh.
	/// </summary>
	public void createNewAccessoryCallback (Result res)
	{
		if (this.childIconList.GetChildList ().Count > 0) {
			SmallAccessoryIcon[] requirementIcons = this.childIconList.GetComponentsInChildren<SmallAccessoryIcon> ();
			for (int i = 0; i < requirementIcons.Length; i++) {
				SmallAccessoryIcon smallAccessoryIcon = requirementIcons [i];
				smallAccessoryIcon.flash (0f);
			}
		}
		SmallAccessoryIcon compoundIcon = this.compoundIconPosition.GetComponentInChildren<SmallAccessoryIcon> ();
		if (compoundIcon != null) {
			compoundIcon.flash (0.8f);
		}
		GameRoot.cameraSound.playAudio (GameRoot.cameraSound.compoundItem, -1);
		this.refreshValue ();
		if (WeaponInfo.instance != null) {
			WeaponInfo.instance.refreshMech ();
		}
	}

	/// <summary>
	/// Updates counts locally rather than refetching: each requirement's owned count drops by its
	/// needed count, e.g. 5/2 becomes 3/2 and stays allowed, while 3/2 becomes 1/2, turns red and
	/// clears canCompound.
	/// </summary>
	public void refreshValue ()
	{
		this.canCompound = true;
		if (this.childIconList != null && this.childIconList.GetChildList ().Count > 0) {
			for (int i = 0; i < this.childIconList.GetChildList ().Count; i++) {
				SmallAccessoryIcon requirementIcon = this.childIconList.GetChild (i).GetComponent<SmallAccessoryIcon> ();
				requirementIcon.currentValue -= requirementIcon.value;
				if (requirementIcon.currentValue < requirementIcon.value) {
					requirementIcon.numLabel.color = Color.red;
					this.canCompound = false;
				}
				requirementIcon.numLabel.text = requirementIcon.currentValue + "/" + requirementIcon.value;
			}
		}
	}

	/// <summary>
	/// Bottom-button handler in loot mode. With a single trail icon the panel closes; with more, it
	/// calls OnClick on the second-to-last trail icon, whose onClick was set to viewAccessory or
	/// viewMaterial when it joined the trail.
	/// </summary>
	public void backToLastOperation (string str = null)
	{
		if (this.parentIconList.GetChildList ().Count == 1) {
			this.closeThis ();
		}
		else if (this.parentIconList.GetChildList ().Count > 1) {
			int count = this.parentIconList.GetChildList ().Count;
			Transform child = this.parentIconList.GetChild (count - 2);
			child.GetComponent<SmallAccessoryIcon> ().OnClick ();
		}
	}

	/// <summary>
	/// Called when the close position tween ends, so the object is destroyed only after the slide
	/// has played.
	/// </summary>
	public void tweenPositionFinish ()
	{
		UnityEngine.Object.Destroy (base.gameObject);
	}

	/// <summary>
	/// Slides the panel to local origin and fades it to zero alpha over 0.2 seconds; destruction
	/// follows through tweenPositionFinish.
	/// </summary>
	private void closeThis ()
	{
		TweenPosition tweenPosition = TweenPosition.Begin (base.gameObject, 0.2f, new Vector3 (0f, 0f, 0f));
		TweenAlpha.Begin (base.gameObject, 0.2f, 0f);
		tweenPosition.AddOnFinished (new EventDelegate.Callback (this.tweenPositionFinish));
		if (this.eiPanelTweenPosition != null) {
			this.eiPanelTweenPosition ();
		}
	}

	public void openStoreGoodUI ()
	{
		UIUtil.createComponentUI ("BuyGoldUI", null, true, false, null);
	}

	public void removeUI ()
	{
		this.closeThis ();
	}
}
