/*
 * Makes an object a tappable campaign marker: enabling it reuses or adds a tap gesture and box
 * collider and spawns a shadow sized from UnitServlet's shadowRadius, and disabling undoes this.
 * init stores the campaign and restyles the unit by its status, which needs the UnitServlet that
 * OnEnable looks up. A tap on a campaign not marked DISABLE requests its details and opens a level
 * panel from the reply.
 */
using UnityEngine;
using System;
using TouchScript.Gestures;

public class CampaignIcon : MonoBehaviour
{
	protected GameObject m_shadow;
	
	private UnitServlet unitServlet;
	
	private BoxCollider boxCollieder;
	
	private GameObject particle;
	
	public Campaign campaign;
	
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
	
	
	protected virtual void OnEnable()
	{
		TapGesture tapGesture= GetComponent<TapGesture>();
		
		if (tapGesture == null)
		{
			tapGesture = gameObject.AddComponent<TapGesture>();
		}
		
		tapGesture.Tapped += onTapped;
		tapGesture.enabled=true;
		
		boxCollieder=GetComponent<BoxCollider>();
		if(boxCollieder==null)
		{
			boxCollieder= gameObject.AddComponent<BoxCollider>();
		}
		// The 6 by 2 by 6 box spans local height 0 to 2.
		boxCollieder.size=new Vector3(6,2,6);
		boxCollieder.center=new Vector3(0,1,0);
		boxCollieder.enabled=true;
		
		unitServlet=GetComponent<UnitServlet>();
		
		if (unitServlet.shadowRadius > 0)
		{
			GameObject prefab;
			ResourceManager.tryFindPrefab("Shadow", out prefab);
			m_shadow = Game79Spawner.Spawn(prefab);
			m_shadow.transform.parent = transform;
			m_shadow.transform.localPosition = new Vector3(0, 0.5f, -1f);
			m_shadow.transform.localEulerAngles = new Vector3(90, 180, 0);
			// Shadow width is twice the radius, so radius 3 gives scale 6.
			m_shadow.transform.localScale = Vector3.one * unitServlet.shadowRadius * 2;
		}
		
	}
	
	protected virtual void OnDisable()
	{
		TapGesture tapGesture= GetComponent<TapGesture>();
		if(tapGesture)
		{
			tapGesture.Tapped -= onTapped;
			tapGesture.enabled=false;
		}
		if(boxCollieder)
		{
			boxCollieder.enabled=false;
		}
		
		Game79Spawner.Destroy(m_shadow);
		m_shadow = null;
		
		if(particle!=null)
		{
			Game79Spawner.Destroy(particle);
			particle=null;
		}
	}
	
	public virtual void onTapped(object sender, EventArgs e)
	{
		if(campaign.campaignStatus!=CampaignStatus.DISABLE)
		{
			// The map focuses this icon right after the view request is issued.
			CampaignAction.viewCampaign(campaign.label,new HttpCommand.success(viewCampaignCallback));
			MapScreen.instance.focusCampaign(this);
		}
	}

	public void viewCampaignCallback(Result re)
	{
		GameLevelUI gameLevelUI=UIUtil.createComponentUI("GameLevelUI",null,true,false,null) as GameLevelUI;
		UIUtil.addBGCB(gameLevelUI.gameObject,null);
		
		// The panel opens even for a null reply; only a reply sets its campaign, taken from the
		// first returned object.
		if(re!=null)
		{
			gameLevelUI.campaign= re.objects[0] as Campaign;
			gameLevelUI.init(0);
		}
	}

	public void init(Campaign campaign)
	{
		this.campaign=campaign;
		refresh();
	}
	
	private void refresh()
	{
		// The old status particle goes first so that repeated refreshes don't stack effects.
		if(particle!=null)
		{
			Game79Spawner.Destroy(particle);
			particle=null;
		}

		switch(campaign.campaignStatus)
		{
		// Each status sets a colour and layer; ALLOW and PASS also add an effect when their prefab
		// is found.
		case CampaignStatus.DISABLE:
			unitServlet.changeColorAndLayer(Color.red,"lowLightMap");
			break;
		case CampaignStatus.ALLOW:
			unitServlet.changeColorAndLayer(Color.red,"focusFlash");

			GameObject allowParticlePrefab;
			if(ResourceManager.tryFindPrefab("AllowParticle",out allowParticlePrefab))
			{
				particle=Game79Spawner.Spawn(allowParticlePrefab);
			}
			break;
		case CampaignStatus.PASS:
			unitServlet.changeColorAndLayer(new Color(0,0.3f,1f),"highLightMap");

			GameObject defeatParticlePrefab;
			if(ResourceManager.tryFindPrefab("DefeatParticle",out defeatParticlePrefab))
			{
				particle=Game79Spawner.Spawn(defeatParticlePrefab);
			}
			break;
		}

		if(particle!=null){
			particle.transform.parent=transform;
			particle.transform.localPosition=Vector3.zero;
			particle.transform.localRotation=Quaternion.identity;
			// Effect scale follows the shadow radius, so radius 5 keeps scale 1.
			particle.transform.localScale=Vector3.one * unitServlet.shadowRadius / 5;

			Animation[] anis=particle.GetComponentsInChildren<Animation>();
			foreach(Animation a in anis)
			{
				AnimationState rotateState=a["Rotate360"];
				if(rotateState!=null)
				{
					rotateState.speed=0.1f;
				}
			}
		}
	}



	
}
