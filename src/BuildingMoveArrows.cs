/*
 * Places four arrow sprites around a manor building's footprint. CreateArrow creates the UI under
 * GameRoot.screen and binds the servlet. setArrowDistance caches the footprint size in world units
 * once. Update then re-projects the arrow positions every frame, so the arrows follow the building
 * across the screen.
 */
using UnityEngine;

public class BuildingMoveArrows : MonoBehaviour {
    
    public UISprite arrowUp;
    public UISprite arrowDown;
    public UISprite arrowLeft;
    public UISprite arrowRight;
    
    private ManorBuildingServlet buildingS;
    
    private float sizeX;
    private float sizeY;
    
    public static BuildingMoveArrows CreateArrow(ManorBuildingServlet mbs){
        BuildingMoveArrows result=UIUtil.createComponentUI("BuildingMoveArrows",GameRoot.screen) as BuildingMoveArrows;
        result.setArrow(mbs);
        return result;
    }
    
    // Update is called once per frame
    private void Update () {
        setArrowPos();
    }
    
    public void setArrow(ManorBuildingServlet mbs){
        this.buildingS=mbs;
        setArrowDistance();
        setArrowPos();
    }
    
    /// <summary>
    /// The footprint is read only when setArrow runs, so a later change to the config size is not
    /// picked up until setArrow is called again.
    /// </summary>
    private void setArrowDistance(){
        if(buildingS==null){
            return;
        }
        sizeX=buildingS.building.config.buildingSizeX*GameConstants.MANOR_GRID_SIZE;
        sizeY=buildingS.building.config.buildingSizeZ*GameConstants.MANOR_GRID_SIZE;
    }
    
    private void setArrowPos(){
        // With no building bound, the whole arrow object is deactivated, which also stops further
        // Update calls.
        if(buildingS==null){
            gameObject.SetActive(false);
            return;
        }
        arrowUp.transform.localPosition=buildingS.unitServlet.getPositionOnUI(new Vector3(0,0,sizeY/2));
        arrowDown.transform.localPosition=buildingS.unitServlet.getPositionOnUI(new Vector3(0,0,-sizeY/2));
        arrowLeft.transform.localPosition=buildingS.unitServlet.getPositionOnUI(new Vector3(-sizeX/2,0,0));
        arrowRight.transform.localPosition=buildingS.unitServlet.getPositionOnUI(new Vector3(sizeX/2,0,0));
    }
}
