/*
 * Floats and spins a resource model while idle. havest plays a collect sequence: the model sinks
 * and shrinks for half a second while a particle effect plays, and it is hidden once three seconds
 * have passed.
 */
using UnityEngine;

public class BuildingResource : MonoBehaviour
{
	public GameObject model;
	
	[HideInInspector]
	public bool isShown;
	
	private float havestTimer;
	private int havestStep;
	
	private ParticleSystem havestLight;
	
	void Start()
	{
	}
	
	void Update() 
	{
		if(havestStep>0)
		{
			havestTimer+=Time.deltaTime;

			if(havestStep==1)
			{
				if(havestTimer<0.5f)
				{
					// At 0.25 s the model sits at height 4.5 and the object at scale 0.5, reaching
					// 3 and 0 at 0.5 s.
					model.transform.localPosition=new Vector3(0,6-havestTimer*6,0);
					transform.localScale=Vector3.one*(0.5f-havestTimer)*2;
				}
				else if(havestTimer>3)
				{
					havestStep=0;
					hide ();
				}
			}
		}
		else if(model.activeSelf)
		{
			model.transform.localPosition=new Vector3(0,6+Mathf.Sin(Time.time*Mathf.PI)*0.5f,0);
			transform.localRotation=Quaternion.Euler(0,Time.time*50,0);
			transform.localScale=Vector3.one;
		}
	}
	
	public void show()
	{
		model.SetActive(true);
		isShown=true;
	}
	
	public void hide()
	{
		model.SetActive(false);
		isShown=false;
	}
	
	public void havest()
	{
		havestStep=1;
		havestTimer=0;
		model.SetActive(true);
		
		if(havestLight==null)
		{
			GameObject p;
			ResourceManager.tryFindPrefab("HavestLight",out p);
			havestLight=(Instantiate(p) as GameObject).particleSystem;
			
			havestLight.transform.parent=transform;
			havestLight.transform.localPosition=Vector3.zero;
			havestLight.transform.localRotation=Quaternion.Euler(-90,0,0);
		}
		havestLight.Play();
	}
}
