/*
 * Popup for redeeming a gift code: the confirm button sends the typed code to
 * GiftBagAction.activateGiftCode, and the success callback closes this popup before opening a
 * MissionAwardUI built from the result.
 */
using UnityEngine;


public class GiftBagUI : PopFVUI {

	public UILabel inputLabel;
	// Use this for initialization
	void Awake () {
		// Each Unity message forwards to the matching PopFVUI method so the base popup behavior
		// still runs.
		base.Awake();
	}
	
	void Start () {
		base.Start();
		init();
	}
	
	// Update is called once per frame
	void Update () {
		base.Update();	
	}
	
	public void init(){

	}
	
	public void refresh(){


	}
	
	public void resultCallBack(Result r=null){
		if(r!=null){
		}
		refresh();
	}
	
	public void setData(){


	}

	#region 礼包码按钮回调

	public void quedingButton()
	{
		GiftBagAction.activateGiftCode(inputLabel.text, new HttpCommand.success(this.activateGiftCodeCallBack));	
	}

	/// <summary>
	/// 点击领取礼包 回调
	/// </summary>
	public void activateGiftCodeCallBack(Result r)
	{
		fanhui();//第一步：返回礼包界面
		//第二步：弹出奖励弹窗
		MissionAwardUI awardUI = UIUtil.createComponentUI("MissionAwardUI", null, true, false, null) as MissionAwardUI;
		awardUI.setShowChestData(r,null, "huo_de_jiang_li");
		awardUI.deleteUibg = false;
		UIUtil.addBGCB(awardUI.gameObject,awardUI.fanhui);//让该Ui成为模式对话框
	}

	public void fanhui()
	{
		UIUtil.removeUI (gameObject);
	}
	#endregion

}
