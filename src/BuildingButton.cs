/*
 * A menu button that shows a building config's name and, when clicked, asks the ManorManager
 * singleton to create a new building from that config, so init must run before any click.
 */
using UnityEngine;

public class BuildingButton : MonoBehaviour {
    private BuildingConfig buildingConfig;
    // Use this for initialization
    private void Start () {
    }
    
    // Update is called once per frame
    private void Update () {
    
    }
    
    public void init(BuildingConfig buildingConfig) {
        this.buildingConfig = buildingConfig;
        UILabel nameLabel = GetComponentInChildren<UILabel>();
        nameLabel.text = buildingConfig.name;
    }
    
    public void OnClick() {
        ManorManager.getInstance().createNewBuilding(buildingConfig);
    }
    
    private void OnEnable() {
        
    }
    
    private void OnDisable() {
       
    }
}
