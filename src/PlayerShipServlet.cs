/*
 * Moves a spacecraft around a stellar system. It picks a random gate or planet, turns toward it at
 * 90 degrees per second while flying forward at 0.04 units per second, and picks again once it is
 * within 0.5 units. A screen tag shows the craft's name, in green for the current player's own
 * craft. init must run before Start, which reads spaceCraft.
 */
using UnityEngine;

public class PlayerShipServlet : MonoBehaviour {
    private PlayerShipTag tag;

    private SpaceCraft spaceCraft;

    private float rotateSpeed = 90f;
    private float flySpeed = 0.04f;

    private StellarSystem stellarSystem;

    private GameObject target;

    // Use this for initialization
    void Start () {
       
            tag = PlayerShipTag.CreatePlayerShipTag(GameRoot.starScreen);
            tag.nameLabel.text = spaceCraft.name == DataStore.currentPlayer.name ? "[00ff00]" + spaceCraft.fullName + "[-]" : spaceCraft.fullName;
        

        

    }

    public void init(SpaceCraft sc,StellarSystem stellarSystem)
    {
        spaceCraft = sc;
        this.stellarSystem = stellarSystem;
    }

    // Update is called once per frame
    void Update()
    {
        if(target != null)
        {
            Vector3 dis = target.transform.position-transform.position;
            // Height is ignored, so arrival is judged in the horizontal plane only.
            dis.y = 0;
            if( dis.magnitude> 0.5f)
            {
            // The craft moves along its current heading rather than straight at the target, so it
            // follows a curve while the rotation catches up.
            transform.position += transform.forward * Time.deltaTime * flySpeed;

            Quaternion q = Quaternion.LookRotation(dis);
            transform.localRotation = Quaternion.RotateTowards(transform.localRotation, q,
                Time.deltaTime * rotateSpeed);
            }else{
                target = null;
            }
        }
        else{
            //change direction
            if(Random.value<0.5f)
            {
                // Picks a gate or a planet with even odds. Random.Range on ints excludes the upper
                // bound, so the index stays within the list.
                moveTo(stellarSystem.gates[Random.Range(0, stellarSystem.gates.Count)]);
            }else
            {
                moveTo(stellarSystem.Planets[Random.Range(0, stellarSystem.Planets.Count)].gameObject);
            }
        }
        Vector2 pos = Universe.getInstance().getPositionOnUI(transform.position);
        if (tag != null)
        {
            tag.transform.localPosition = pos;
            tag.gameObject.SetActive(Universe.getInstance().status == Universe.STATUS_STELLAR);
        }

    }

    /// <summary>
    /// Destroys the screen tag so it does not stay behind when the craft is disabled.
    /// </summary>
    public void OnDisable()
    {
        if (tag != null&&tag.gameObject!=null)
        {
            Object.Destroy(tag.gameObject);
        }
    }

    public void moveTo(GameObject target)
    {
        this.target= target;
    }
}
