/*
 * Represents a jump gate to another solar system. init treats the given star as a Solar, creates a
 * star-screen tag showing its jump status, and wires a tap that asks the universe to jump there.
 * Update keeps the tag over the object and visible only in the stellar view.
 */
using UnityEngine;

using TouchScript.Gestures;

public class GateServlet : MonoBehaviour
{
    private ParticleSystem particle;

    private GameObject greenCircle;
    private GameObject redCircle;

    private StellarTag stellarTag;
    public Solar solar;

    private SolarJumpStatus jumpStatus;

    public GateServlet() { }

    void Start()
    {
    }

    void Update()
    {
        if (stellarTag != null)
        {
            var pos = Universe.getInstance().getPositionOnUI(transform.position);
            stellarTag.transform.localPosition = pos;
            stellarTag.gameObject.SetActive(Universe.getInstance().status == Universe.STATUS_STELLAR);

        }
    }

    public void init(Star star)
    {
        solar = star as Solar;

        stellarTag = StellarTag.CreateStellarTag(solar,GameRoot.starScreen);
        TapGesture tapGesture = gameObject.AddComponent<TapGesture>();
        // The tag starts hidden, and the next Update decides whether to show it.
        stellarTag.gameObject.SetActive(false);
        tapGesture.Tapped += onTapped;

        // The jump status is read once here and is not refreshed by Update.
        jumpStatus = solar.getJumpStatus();
        stellarTag.setJumpStatus(jumpStatus);


    }
    public void onTapped(System.Object sender, System.EventArgs e)
    {
        Universe.getInstance().jumpSolar(solar);
    }
}
