/*
 * After the create request returns, refresh opens AllianceInfoUI, wires its background tap to that
 * screen's fanhui, then removes both this form and the firstui screen that led here.
 */
using UnityEngine;

/// <summary>
/// Creates an alliance from the name, info and QQ inputs; the reply opens the alliance info screen.
/// </summary>
public class CreateAllianceUI : PopFVUI
{
	public UILabel inputname;
	public UILabel inputinfo;
	public UILabel inputQQ;
	public SelectAllianceUI firstui;

	public CreateAllianceUI ()
	{
	}

	private void Awake ()
	{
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
		AllianceInfoUI allianceInfoUI = UIUtil.createComponentUI ("AllianceInfoUI", null, true, false, null) as AllianceInfoUI;
		UIUtil.addBGCB (allianceInfoUI.gameObject, new GameRoot.VVF (allianceInfoUI.fanhui));
		this.fanhui ();
		this.firstui.fanhui ();
	}

	/// <summary>
	/// The reply is not inspected, so refresh runs whatever the result holds, null included.
	/// </summary>
	public void resultCallBack (Result r = null)
	{
		if (r != null) {
		}
		this.refresh ();
	}

	public void quedingButton ()
	{
		// Only name and info are checked for null; the QQ text is sent as it is.
		if (this.inputname.text != null && this.inputinfo.text != null) {
			AllianceAction.createAlliance (this.inputname.text, this.inputinfo.text, this.inputQQ.text, new HttpCommand.success (this.resultCallBack));
		}
	}

	public void fanhui ()
	{
		UIUtil.removeUI (base.gameObject, null, false);
	}
}
