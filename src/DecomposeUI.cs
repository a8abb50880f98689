/*
 * Asks how many of one accessory or material to decompose and sends the request. Awake looks up
 * its child widgets by name and wires the buttons before calling base.Awake; setData then picks
 * the item and may disable the ten button, and the count buttons change count and refresh the
 * label. Confirm sends the decomposition, and the reply reloads the player package into packageUI
 * before the dialog closes.
 */
using UnityEngine;

public class DecomposeUI : PopFVUI
{
	public UILabel countLabel;
	private AccessoryIcon localAccessoryIcon;
	private MaterialIcon localMaterialIcon;
	private UIButton button1;
	private UIButton button10;
	private UIButton buttonAll;
	private UIButton backButton;
	private UIButton queding;
	public PackageUI packageUI;
	/// <summary>
	/// Starts at 1, so confirming without pressing a count button decomposes one item.
	/// </summary>
	private int count = 1;

	public DecomposeUI ()
	{
	}

	private void Awake ()
	{
		// Children are found by name; if one is missing FindChild returns null and the
		// GetComponent call after it throws.
		this.countLabel = base.transform.FindChild ("countLabel").GetComponent<UILabel> ();
		this.backButton = base.transform.FindChild ("Back").GetComponent<UIButton> ();
		EventDelegate.Add (this.backButton.onClick, new EventDelegate.Callback (this.fanhui));
		this.queding = base.transform.FindChild ("quedingbutton").GetComponent<UIButton> ();
		EventDelegate.Add (this.queding.onClick, new EventDelegate.Callback (this.quedingButton));
		this.button1 = base.transform.FindChild ("countButton1").GetComponent<UIButton> ();
		EventDelegate.Add (this.button1.onClick, new EventDelegate.Callback (this.onclickButton1));
		this.button10 = base.transform.FindChild ("countButton10").GetComponent<UIButton> ();
		EventDelegate.Add (this.button10.onClick, new EventDelegate.Callback (this.onclickButton10));
		this.buttonAll = base.transform.FindChild ("countButtonall").GetComponent<UIButton> ();
		EventDelegate.Add (this.buttonAll.onClick, new EventDelegate.Callback (this.onclickButtonAll));
		base.Awake ();
	}

	private void Start ()
	{
		base.Start ();
		this.init ();
	}

	private void Update ()
	{
		base.Update ();
	}

	public void init ()
	{
	}

	public void refresh ()
	{
		this.countLabel.text = string.Format (StringConstants.SELECTED_ACCESS, this.count);
	}

	public void resultCallBack (Result r = null)
	{
		if (r != null) {
		}
		this.refresh ();
	}

	public void setData (AccessoryIcon localAccessoryIcon)
	{
		this.localAccessoryIcon = localAccessoryIcon;
		// With 7 owned the ten button is disabled; with 10 or more it stays usable.
		if (localAccessoryIcon.localAcc.count < 10) {
			this.button10.enabled = false;
			this.button10.SetState (UIButtonColor.State.Disabled, false);
		}
		this.refresh ();
	}

	public void setData (MaterialIcon localMaterialIcon)
	{
		this.localMaterialIcon = localMaterialIcon;
		if (localMaterialIcon.material.count < 10) {
			this.button10.enabled = false;
			this.button10.SetState (UIButtonColor.State.Disabled, false);
		}
		this.refresh ();
	}

	public void quedingButton ()
	{
		if (localAccessoryIcon != null) {
			// The item's string id and the count as a string are sent together.
			AccessoryAction.decomposeAccessory (this.localAccessoryIcon.localAcc.getStringId (), this.count.ToString (), new HttpCommand.success (this.decomposeCallBack));
		}
		if (localMaterialIcon != null) {
			ItemAction.decomposeItem (this.localMaterialIcon.material.getStringId (), this.count.ToString (), new HttpCommand.success (this.decomposeCallBack));
		}
	}

	public void onclickButton1 ()
	{
		this.count = 1;
		this.refresh ();
	}

	public void onclickButton10 ()
	{
		this.count = 10;
		this.refresh ();
	}

	/// <summary>
	/// Takes the item's whole owned count, e.g. 23, which the label then shows.
	/// </summary>
	public void onclickButtonAll ()
	{
		if (localAccessoryIcon != null) {
			this.count = localAccessoryIcon.localAcc.count;
		}
		if (localMaterialIcon != null) {
			this.count = localMaterialIcon.material.count;
		}
		this.refresh ();
	}

	/// <summary>
	/// The result is not read; the package is fetched again so packageUI shows the new counts.
	/// </summary>
	public void decomposeCallBack (Result r)
	{
		PlayerAction.viewPlayerPackage (new HttpCommand.success (this.packageUI.resultCallBack));
		this.fanhui ();
	}

	/// <summary>
	/// Also hides the shared GameRoot.uibg background.
	/// </summary>
	public void fanhui ()
	{
		UIUtil.removeUI (base.gameObject, null, false);
		GameRoot.uibg.SetActive (false);
	}
}
