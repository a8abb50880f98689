/*
 * Moves a cargo ship model in a straight line from start to end in step with server time between
 * its departure and arrival. It also keeps a red name tag over the ship on the star screen and
 * opens an info panel when tapped. init must run before the first Update, which reads cargoship.
 */
using UnityEngine; 
using TouchScript.Gestures;

public class CargoShipServlet : MonoBehaviour {

    private PlayerShipTag shipTag;


    private CargoShip cargoship;
    private Vector3 startPosition;
    private Vector3 endPosition;
    private float randomY;

    // Use this for initialization
    void Start()
    {
        shipTag = PlayerShipTag.CreatePlayerShipTag(GameRoot.starScreen);
        shipTag.nameLabel.text = "[ff0000]" + StringConstants.CARGO_SHIP +"[-]";

        TapGesture tapGesture =gameObject.AddComponent<TapGesture>();
        tapGesture.Tapped += onTapped;
    }
    public void onTapped(object sender, System.EventArgs e)
    {
        Debug.Log("tap");
        CargoShipOppoInfoUI ui = UIUtil.createComponentUI("CargoShipOppoInfoUI", null, true, false) as CargoShipOppoInfoUI;
        ui.init(cargoship);
    }
    
    public void init(CargoShip cargoship,Vector3 startPosition,Vector3 endPosition)
    {
        this.startPosition = startPosition;
        this.endPosition = endPosition;
        this.cargoship = cargoship;
        transform.localRotation = Quaternion.LookRotation(endPosition - startPosition);
        // Gives each ship a fixed height between 0.5 and 1.3 above the line, so ships on the same
        // route do not sit on top of each other.
        randomY = Random.value * 0.8f + 0.5f;
    }

    // Update is called once per frame
    void Update()
    {
        // This is the fraction of the trip done. With departure 100, arrival 200 and server time
        // 150 it is 0.5, which puts the ship halfway. It is not clamped, so times outside that
        // window place the ship beyond either end.
        float rate = (float)((GameManager.getInstance().serverTime - cargoship.deportTime) / (cargoship.arriveTime - cargoship.deportTime));
        transform.localPosition = (endPosition-startPosition) * rate+startPosition + Vector3.up * randomY;
        Vector2 pos = Universe.getInstance().getPositionOnUI(transform.position);
        if (shipTag != null)
        {
            shipTag.transform.localPosition = pos;
            // The tag is shown only in the stellar view.
            shipTag.gameObject.SetActive(Universe.getInstance().status == Universe.STATUS_STELLAR);
        }

    }

    /// <summary>
    /// Destroys the screen tag so it does not stay behind when the ship is disabled.
    /// </summary>
    public void OnDisable()
    {
        if (shipTag != null && shipTag.gameObject != null)
        {
            Object.Destroy(shipTag.gameObject);
        }
    }
}
