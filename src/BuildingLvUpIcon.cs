/*
 * Shows a level-up marker next to a manor building. CreateLvUpIcon creates the UI object and binds
 * it to a building servlet. checkStatus then sets the marker's visibility, colour and tween from
 * the building's level-up status, the free worker count and the building state. It also places the
 * marker offset from the building in UI space. Separately, Update hides the sprite whenever the
 * main camera's x position drops below -200.
 */
using UnityEngine;

public class BuildingLvUpIcon : MonoBehaviour {
    
    private ManorBuildingServlet buildingServlet;
    public UISprite levelupSprite;
    
    private TweenPosition levelupTween;
    
    public static BuildingLvUpIcon CreateLvUpIcon(ManorBuildingServlet bms,GameObject parent=null){
        BuildingLvUpIcon icon=UIUtil.createComponentUI("BuildingLvUpIcon",parent,false,false) as BuildingLvUpIcon;
        icon.init(bms);
        return icon;
    }
    
    private void Update () {
        if(GameRoot.mainCamera.transform.position.x<-200){
            levelupSprite.gameObject.SetActive(false);
        }
    }
    
    private void init(ManorBuildingServlet bms) {
        buildingServlet=bms;
        levelupSprite.gameObject.SetActive(true);
        levelupTween=levelupSprite.GetComponent<TweenPosition>();
    }
    
    public void checkStatus() {
        if(buildingServlet==null||buildingServlet.building==null){
            return;
        }
        BuildingLevelUpStatus levelupStatus=buildingServlet.building.getLevelUpStatus();
        // The marker appears only when levelling is not DISALLOW, at least one scvFree worker is
        // available, the building is NORMAL and it is not flagged newBuilding; otherwise the
        // sprite is hidden.
        if(levelupStatus!=BuildingLevelUpStatus.DISALLOW && DataStore.currentPlayer.scvFree >0 && buildingServlet.building.getBuildingStatus()==BuildingStatus.NORMAL && !buildingServlet.newBuilding){
            levelupSprite.gameObject.SetActive(true);
            if(levelupStatus==BuildingLevelUpStatus.ALLOW_NO_RES){
                levelupSprite.color=Color.yellow;
                levelupTween.enabled=false;
            }else{
                levelupSprite.color=Color.green;
                levelupTween.enabled=true;
            }
            float distance=buildingServlet.building.config.buildingSizeZ*0.3f * GameConstants.MANOR_GRID_SIZE;
            Vector3 vec=buildingServlet.unitServlet.getPositionOnUI(new Vector3(0,0,-distance));
            transform.localPosition=vec;
        }else{
            levelupSprite.gameObject.SetActive(false);
        }
    }
}
