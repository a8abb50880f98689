/*
 * Drives the tag under a manor building: its name, level, countdown bar and collect-resource flag.
 * init binds the servlet and sets needRefresh. Update compares the building's live state with
 * cached fields and touches widgets only when something has changed, or on the first frame after
 * init. It then clears needRefresh. Update reads buildingServlet without checking it, so init must
 * run before the first frame.
 */
using UnityEngine;

//建筑下面的tag
public class BuildingTag : MonoBehaviour
{
	public UILabel nameLabel;
	public UILabel levelLabel;
	public UILabel smallLevelLabel;
	
	public UISlider timeSlider;
	public UILabel timeLabel;
	public UISprite timeBar;
	public UISprite overLay;
	
	ManorBuildingServlet buildingServlet;
	
	/// <summary>
	/// These are cached copies of the last shown values, compared each frame so that labels are
	/// rewritten only when something changes.
	/// </summary>
	int currentLevel = -1;
	bool needRefresh = false;
	int currentTime = 0;
	bool currentShowTime = false;
	BuildingSelectStatus currentSelectStatus= BuildingSelectStatus.NORMAL;
	
	//显示收集信息
	bool currentResource = false;
	int currentResourceType = -1;
	
	/// <summary>
	/// Public mirror of currentResource. It is true only when the building holds resource, has a
	/// positive produce speed and no countdown is showing.
	/// </summary>
	public bool showResource = false;
	static readonly float orgIconY=42;
	static public BuildingTag CreateBuildingTag (GameObject parent=null)
	{
		BuildingTag tag = UIUtil.createComponentUI("BuildingTag",parent) as BuildingTag;
		return tag;
	}
	
	public void init (ManorBuildingServlet buildingServlet)
	{
		this.buildingServlet = buildingServlet;
		nameLabel.text = buildingServlet.building.config.name;
		
		timeSlider.gameObject.SetActive(false);
		nameLabel.gameObject.SetActive(false);
		levelLabel.gameObject.SetActive(false);
		smallLevelLabel.gameObject.SetActive(false);
		
		needRefresh = true;
	}
	
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		//建造中 或者 正在升级的时候显示倒计时
		BuildingStatus status = (BuildingStatus)buildingServlet.building.status;
		bool showTime = status==BuildingStatus.CREATING||status==BuildingStatus.UPGRADING||status==BuildingStatus.TECH_RESERCHING;
		if (needRefresh || showTime != currentShowTime) {
			currentShowTime = showTime;
			timeSlider.gameObject.SetActive(currentShowTime);
		}
		
		// The bar reruns only when the integer part of expiredTime changes. Progress is the
		// elapsed fraction: totalTime 100 with expiredTime 25 gives (100-25)/100 = 0.75, which is
		// then clamped to at most 1.
		if (needRefresh || (currentShowTime &&  currentTime != (int)buildingServlet.building.expiredTime)) {
			currentTime = (int)buildingServlet.building.expiredTime;
			
			float value=(float)((buildingServlet.building.totalTime-buildingServlet.building.expiredTime)/buildingServlet.building.totalTime);
			value=Mathf.Min(value,1);
			timeSlider.value = value;
			timeLabel.text = StringConstants.getTime(buildingServlet.building.expiredTime);
		}
		
		//选择状态改变的时候要刷新
		bool hasResource = buildingServlet.building.resource>0  && buildingServlet.building.resourceProduceSpeed>0 && !currentShowTime;
		bool selectChanged = buildingServlet.buildingSelectStatus != currentSelectStatus;
		if (needRefresh || selectChanged || currentResource != hasResource|| currentResourceType!=buildingServlet.building.config.resourceType) {
			currentResource = hasResource;
			showResource=currentResource;
			currentSelectStatus = buildingServlet.buildingSelectStatus;
			currentResourceType = buildingServlet.building.config.resourceType;
		}
		
		// Removable buildings show the level needed to remove them, rechecked only on refresh or a
		// selection change; other buildings show their own level instead.
		if (buildingServlet.building.config.removeAble) {
			// Only the first player-attribute requirement on LEVEL goes on the label: green
			// once the player level reaches it, orange while it does not.
			if (needRefresh || selectChanged) {
				BaseRequirement[] reqs= buildingServlet.building.removeRequirementList;
				foreach(BaseRequirement req in reqs){
					if(req is PlayerAttributeReq && ((PlayerAttributeReq)req).paType==(int)PlayerAttribute.LEVEL){
						levelLabel.text = ((PlayerAttributeReq)req).value + StringConstants.LEVEL_REMOVE;
						if (((PlayerAttributeReq)req).value <= DataStore.currentPlayer.level) {
							levelLabel.color = Color.green;
						} else {
							levelLabel.color = new Color(1f, 0.5f, 0f);
						}
						break;
					}
				}
			}
		} else {
			if (needRefresh || currentLevel != buildingServlet.building.level) {
				currentLevel = buildingServlet.building.level;
				levelLabel.text = buildingServlet.building.level + StringConstants.LEVEL;
				smallLevelLabel.text = buildingServlet.building.level + StringConstants.LEVEL;
			}
			
			BuildingLevelUpStatus levelupStatus=buildingServlet.building.getLevelUpStatus();
			// This uses the same rule as BuildingLvUpIcon.checkStatus: yellow for ALLOW_NO_RES,
			// green for other allowed statuses, and white when levelling is not possible.
			if(levelupStatus!=BuildingLevelUpStatus.DISALLOW && DataStore.currentPlayer.scvFree>0 && buildingServlet.building.getBuildingStatus()==BuildingStatus.NORMAL && !buildingServlet.newBuilding){
				if(levelupStatus==BuildingLevelUpStatus.ALLOW_NO_RES){
					smallLevelLabel.color=Color.yellow;
				}else{
					smallLevelLabel.color=Color.green;
				}
			}else{
				smallLevelLabel.color=Color.white;
			}
		}
		
		// The name and level labels are visible only while the building is SELECTED.
		nameLabel.gameObject.SetActive(currentSelectStatus == BuildingSelectStatus.SELECTED);
		levelLabel.gameObject.SetActive(currentSelectStatus == BuildingSelectStatus.SELECTED);
		
		// The small level label shows only during a long press, and only for buildings whose
		// category is not OTHER or whose prefab is CommandCenter.
		bool b=buildingServlet.building.config.buildingCategory!=BuildingCategory.OTHER||buildingServlet.building.config.prefab=="CommandCenter";
		smallLevelLabel.gameObject.SetActive(ManorManager.getInstance().isLongPressing() && b);
		
		needRefresh = false;
	}
	
	/// <summary>
	/// Tints the bar and its overlay with the same colour.
	/// </summary>
	public void setTimeBarColor(Color color){
		timeBar.color=color;
		overLay.color=color;
	}
}
