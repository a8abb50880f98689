/*
 * Shows a planet as a tappable star whose circle and particle colour follow hasCampaign, green
 * without a campaign and red with one. Start builds a screen tag from the player's rebel info for
 * the planet's label. Update shows that tag only for campaign planets in the stellar view. A tap
 * on a campaign planet records its label and requests its rebel info.
 */
using UnityEngine;
using TouchScript.Gestures;

public class PlanetServlet : StarServlet {
    private PlayerShipTag shipTag;

    private ParticleSystem particle;

    private GameObject greenCircle;
    private GameObject redCircle;

    public bool hasCampaign;
    public PlanetServlet() { }
    void Start()
    {
        // The circle quads are looked up only when the particle child exists, so the particle null
        // check in Update also covers them.
        Transform particleTr = transform.FindChild("circleParticle");
        if (particleTr != null)
        {
            particle = particleTr.particleSystem;
            greenCircle = transform.FindChild("GreenQuad").gameObject;
            redCircle = transform.FindChild("RedQuad").gameObject;
        }
        shipTag = PlayerShipTag.CreatePlayerShipTag(GameRoot.starScreen);
        shipTag.nameLabel.text = "[ff0000]" + StringConstants.REBEL_PLANET +"[-]";

        StarWarData starWarData = DataStore.currentPlayer.starWarData;
        var label = (star as Planet).label;
        if (starWarData != null && label != null)
        {
            var rebelInfo = starWarData.getRebelsInfo(label);
            // The last comma-separated item goes in top3 and the one before it in top3Name. For
            // example, "a,b,c" gives "c" and "b", and a single item leaves top3Name empty, which
            // takes the fallback text.
            var items = rebelInfo.Split(',');
            string top3 = string.Empty;
            string top3Name = string.Empty;
            for (int i = 0; i < items.Length; i++)
            {
                if (i == (items.Length - 1))
                {
                    top3 = items[i];
                }
                else if (i == (items.Length - 2))
                {
                    top3Name = items[i];
                }
            }
            if (!string.IsNullOrEmpty(top3) && !string.IsNullOrEmpty(top3Name))
            {
                shipTag.nameLabel.text = "[ff0000]" + top3 + "[-] \n" + StringConstants.PLAYER_ATTRIBUTE_NAME[0]+ top3Name;
            }
            else
            {
                shipTag.nameLabel.text = "[ff0000]" + StringConstants.REBEL_PLANET + "[-] \n";
            }
        }
    }

	void Update () {
        
        if (particle != null)
        {
            particle.startColor = !hasCampaign ? new Color(0, 1, 0, 0.5f) : new Color(1, 0, 0, 0.5f);
            greenCircle.SetActive(!hasCampaign);
            redCircle.SetActive(hasCampaign);
        }

        if (shipTag != null) 
        {
            // Visibility is set from hasCampaign first, so the activeSelf check below positions
            // only the tags of campaign planets.
            shipTag.gameObject.SetActive(hasCampaign);
        }


        if (shipTag != null && shipTag.gameObject.activeSelf) {
            Vector2 pos = Universe.getInstance().getPositionOnUI(transform.position);
            shipTag.transform.localPosition = pos;
            // A campaign tag is still hidden outside the stellar view.
            shipTag.gameObject.SetActive(Universe.getInstance().status == Universe.STATUS_STELLAR);
        }
        
	}

    /// <summary>
    /// Disabling only hides the tag, and OnDestroy removes it.
    /// </summary>
    void OnDisable()
    {
        if (shipTag != null)
            shipTag.gameObject.SetActive(false);
    }

    void OnDestroy()
    {
        if (shipTag != null)
            Destroy(shipTag.gameObject);
    }

    public void setCampaign(bool hasCampaign)
    {
        this.hasCampaign = hasCampaign;
    }

    public override void init(Star star)
    {
        base.init(star);
    }

    /// <summary>
    /// The base call shows the star first. Campaign planets also store their label on GameManager
    /// before requesting the rebel info, with viewRebelPlanet as the callback.
    /// </summary>
    public override void onTapped(System.Object sender, System.EventArgs e) {
        base.onTapped(sender, e);
        
        //send message
        if (hasCampaign)
        {
            GameManager.getInstance().rebelPlanetLabel = (star as Planet).label;
            StarWarAction.viewPlanetRebelInfo((star as Planet).label, GameManager.getInstance().viewRebelPlanet);
        }
        
    }
}
