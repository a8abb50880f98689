/*
 * Plays a timed chest-opening scene from Update: a sphere and light pulse over three seconds,
 * seven blueprint frames burst outward when blueprints are shown, and from five seconds the loot
 * in the stored Result is revealed one entry at a time. reset must run first to store the Result
 * and restart the timer. showChest gathers and shuffles the loot, and showMechList builds each
 * entry's mech. Update then fires blueprint parts at that mech until its count runs out, and a
 * click through onClick moves on to the next entry until finishShow ends the scene.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChestDepot : MonoBehaviour
{
	public GameObject lineSphere;
	
	public Camera camera;
	
	public GameObject rotation;
	
	public GameObject cameraFrame;
	
	public Light pointLight;
	
	public GameObject platform;
	
	public ShowChestUI showChestUI;
	
	public ParticleSystem mechBuild;
	
	/// <summary>
	/// Seconds since reset; when blueprints are shown Update clamps it at 6, so the reveal stage
	/// keeps running every frame.
	/// </summary>
	private float timer=0;	
	
	/// <summary>
	/// Picks the frame each part launches from; stepping by 2 over seven frames visits 0, 2, 4, 6,
	/// 1, 3, 5.
	/// </summary>
	private int shootindex=0;
	private float labelRotation=0;
	/// <summary>
	/// Parts still to fire for the current entry, while showBluePrintPartAmount counts the parts
	/// already fired.
	/// </summary>
	private int blueprintPartAmount=0;
	private int bluepringPartCritMultiple=0;
	/// <summary>
	/// The count the entry would give without its crit multiplier; firing past it shows the
	/// critical label.
	/// </summary>
	private int blueprintPArtAmountBase=0;
	private int showBluePrintPartAmount=0;
	private List<BlueprintFrame> blueprintPartList;
	private float cameraRotateSpeed=15;
	private BlueprintFrame blueprintPart;	
	private float blueprintPartStep=0.15f;	
	private float getBlueprintTimer=0;
	private bool chestShown;
	private List<DataObject> iconlist;
	private float labelTimer=0;
	private int iconIndex=0;
	private MechServlet mechServletModel;
	private MechServlet mechServlet;
	private Transform[] mechParts;
	private bool waitClick;
	private TweenScale amountTween;	
	public bool showOver;
	private Result result;
	private GameObject[] bluePrintList;
	private bool showBluePrint;
	// Use this for initialization
	void Start()
	{
		// mechBuild plays only when a mech finishes building, so it starts stopped, and reset
		// skips it too.
		mechBuild.Stop();
	}
	
	// Update is called once per frame
	void Update()
	{
		// Speeds that showMechList sets above 15 drift: down at 25 per second once fewer than 4
		// parts remain, or up at 10 per second to a cap of 70 while more remain.
		if(cameraRotateSpeed>15)
		{
			if(blueprintPartAmount<4)
			{
				cameraRotateSpeed-=Time.deltaTime*25;
				if(cameraRotateSpeed<15)
				{
					cameraRotateSpeed=15;
				}
			}
			else
			{
				cameraRotateSpeed+=Time.deltaTime*10;
				if(cameraRotateSpeed>70)
				{
					cameraRotateSpeed=70;
				}
			}
		}
		if(showOver)
		{
			cameraRotateSpeed=10;
		}

		cameraFrame.transform.rotation*= Quaternion.Euler(0,-Time.deltaTime*cameraRotateSpeed,0);
		
		timer+=Time.deltaTime;
		
		// Without blueprints the scene goes idle after six seconds.
		if(!showBluePrint && timer>6)
			return;
		
		if(timer>6)
		{
			timer=6;
		}
		
		// percent rises from 0 to 1 over three seconds and then falls as sqrt(2 - percent): about
		// 0.71 at 4.5 s and 0 at 6 s, driving spin speed and light intensity.
		float percent=timer/3;
		if(percent>1)
		{
			percent=Mathf.Sqrt(2-percent);
		}
		
		rotation.animation["Rotate360"].speed=1+percent*5;
		pointLight.intensity=percent*7+1;
		
		if(percent<0.2f && timer <=3)
		{
			lineSphere.transform.localScale=Vector3.one*percent*3.5f;
		}
		
		// From 2.7 to 3 s the sphere shrinks from 0.7, the size it reached at 0.6 s, toward 0;
		// without blueprints it stops at 0.2.
		if(percent>0.9f && timer <=3)
		{
			float size=(1-percent)*10*0.7f;
			
			if(size<0.2f && !showBluePrint)
			{
				size=0.2f;
			}
			
			lineSphere.transform.localScale=new Vector3(size,size,size);
		}		
		
		if(timer>3)
		{			
			if(showBluePrint)
			{
				if(bluePrintList==null)
				{
					// Seven frames are built once, each with a random one of seven models and
					// turned 51 degrees from the last, since 360/7 uses integer division.
					bluePrintList=new GameObject[7];
					for(int i=0;i<bluePrintList.Length;i++)
					{
						bluePrintList[i]=ResourceManager.createGameObjectFromPrefab("BlueprintFrame");
						GameObject model= ResourceManager.createGameObjectFromPrefab("blueprint"+(Random.Range(0,7)+1));
						model.transform.parent=bluePrintList[i].GetComponent<BlueprintFrame>().transform;
						bluePrintList[i].GetComponent<BlueprintFrame>().model=model;
						bluePrintList[i].transform.position=lineSphere.transform.position;
						bluePrintList[i].transform.rotation=Quaternion.Euler(0,i*(360/bluePrintList.Length),0);
					}
				}
				else if(timer<3.5)
				{
					foreach(GameObject go in bluePrintList)
					{
						if(!go.GetComponent<BlueprintFrame>().particle.isPlaying)
						{
							go.GetComponent<BlueprintFrame>().particle.Play();
						}
						// Between 3 and 3.5 s the frames fly outward at a speed that falls to
						// zero; at 3.2 s it is 10 units per second.
						go.transform.position+=go.transform.forward*((3.5f-timer)/3)*100*Time.deltaTime;
					}
				}
				else if (timer>5)
				{				
					if(timer<5.5)
					{
						foreach(GameObject go in bluePrintList)
							go.transform.position+=go.transform.forward*((5.5f-timer)/3)*200*Time.deltaTime;
					}
					
					
					if(!showOver)
					{
						if(!chestShown)
						{
							showChest();
						}
						else
						if(mechServlet!=null)
						{
							getBlueprintTimer-=Time.deltaTime;
							if(getBlueprintTimer<0 && blueprintPartAmount>0)
							{
								getBlueprintTimer=blueprintPartStep;
								GameObject from=bluePrintList[shootindex%bluePrintList.Length];
								shootindex+=2;
								
								GameObject prefab;
								ResourceManager.tryFindPrefab("BlueprintFrame",out prefab);
								blueprintPart= (Instantiate(prefab,from.transform.position,Quaternion.identity) as GameObject).GetComponent<BlueprintFrame>();
								blueprintPart.flyTarget=mechParts[Random.Range(0,mechParts.Length)].position;
								blueprintPart.particle.Play();
								blueprintPart.stopMove=true;
								blueprintPartList.Add(blueprintPart);
								
								blueprintPartAmount--;
								
								showBluePrintPartAmount++;
								
								showChestUI.mechAmount.text="×"+showBluePrintPartAmount;
								// Label colour and size grow with the fired count: green below 10,
								// orange below 20, yellow after that.
								if(showBluePrintPartAmount<10)
								{
									showChestUI.mechAmount.color=Color.green;
									showChestUI.mechAmount.fontSize=35;
								}
								else if(showBluePrintPartAmount<20)
								{
									showChestUI.mechAmount.color=new Color(1f,0.5f,0f);
									showChestUI.mechAmount.fontSize=43;
								}
								else
								{
									showChestUI.mechAmount.color=Color.yellow;
									showChestUI.mechAmount.fontSize=55;
								}
								
								// Once the last part has fired the scene waits for a click, and a
								// mech entry also reveals its finished model and plays mechBuild.
								if(blueprintPartAmount==0)
								{
									waitClick=true;
									showChestUI.clickWait.gameObject.SetActive(true);
									
									if(mechServletModel!=null)
									{
										mechServletModel.gameObject.SetActive(true);
										mechServlet.completeBuildAnimation();	
										
										showChestUI.mechAmount.text=StringConstants.BUILDED_COMPLELET;
										showChestUI.mechAmount.color=Color.yellow;
										showChestUI.mechAmount.fontSize=35;
										
										mechBuild.time=0;
										mechBuild.Play();
									}
								}
								
								
								// Count 30 with crit 3 gives a base of 10, so the critical label
								// appears with the eleventh part, once per entry, because it stays
								// active until the next entry.
								if(bluepringPartCritMultiple>1 && showBluePrintPartAmount>blueprintPArtAmountBase)
								{
									if(!showChestUI.critical.gameObject.activeSelf)
									{
										showChestUI.critical.gameObject.SetActive(true);
										
										UITweener tweener=showChestUI.critical.GetComponent<UITweener>();
										tweener.ResetToBeginning();
										tweener.PlayForward();

										GameRoot.cameraSound.playAudio(GameRoot.cameraSound.skillCast,(int)CameraSoundType.skillCast);
									}
								}

								amountTween.ResetToBeginning();
								amountTween.PlayForward();
								
								GameRoot.cameraSound.playAudio(GameRoot.cameraSound.collectCrystal,1);
							}

							// While parts are firing or a click is awaited, the label turns in to
							// 335 at 120 degrees per second and the next-entry countdown is held
							// at 1.
							if(blueprintPartAmount>0 || waitClick)
							{
								if(labelRotation>335)
								{
									labelRotation-=120*Time.deltaTime;
								}
								
								labelTimer=1;
							}
							else if(!waitClick)
							{
								// After the click the label turns back out to 290, the remaining
								// fired parts are destroyed, and once the one-second countdown
								// runs out the next entry is shown.
								showChestUI.clickWait.gameObject.SetActive(false);
								mechServlet.completeBuildAnimation();
								labelTimer-=Time.deltaTime;
								if(labelRotation>290)
								{
									labelRotation-=120*Time.deltaTime;
								}
								else if(labelTimer<0)
								{
									labelTimer=100;
									
									showMechList();
								}
								
								if(blueprintPartList!=null && blueprintPartList.Count>0)
								{
									foreach(BlueprintFrame go in blueprintPartList)
									{
										if(go!=null)
											Game79Spawner.Destroy(go.gameObject);
									}
								}
								
								blueprintPartList= new List<BlueprintFrame>();
							}
							
							showChestUI.mechBack.gameObject.transform.localRotation=Quaternion.Euler(0,labelRotation,0);
							// Alpha is 1 at 335 and 0 at 380 or 290, so the label fades in and out
							// as it turns.
							showChestUI.mechBack.alpha=1- Mathf.Abs(labelRotation-335)/45;

							foreach(BlueprintFrame part in blueprintPartList)
							{
								if(part!=null)
								{
									// Parts move at ten times their distance, with a floor of 1,
									// so a part 2 units away moves 20 units per second and slows
									// as it closes in.
									float offsetSpeed=(part.transform.position-part.flyTarget).magnitude*10;
									
									if(offsetSpeed<1)
									{
										offsetSpeed=1;
									}
									
									part.transform.position=Vector3.MoveTowards(part.transform.position,part.flyTarget,offsetSpeed*Time.deltaTime);
									
									if(part.transform.position==part.flyTarget)
									{
										if(part.transform.localScale.x>0.4f)
										{
											part.transform.localScale-=Vector3.one*Time.deltaTime*3;
										}
										part.particle.Stop();
										part.stopMove=true;
									}
								}
							}
						}
						
						
					}
				}
			}
		}
	}
	
	private void showChest()
	{
		chestShown=true;
		iconIndex=0;
		
		if(blueprintPartList!=null && blueprintPartList.Count>0)
		{
			foreach(BlueprintFrame go in blueprintPartList)
			{
				if(go!=null)
					Game79Spawner.Destroy(go.gameObject);
			}
		}
		
		blueprintPartList=new List<BlueprintFrame>();
		
		
		// collect all show object
		iconlist=new List<DataObject>();
		// Only LootResult objects contribute, materials before mechs, and the shuffle below
		// randomises that order.
		for(int i=0;i<result.objects.Length;i++)
		{
			LootResult loot=result.objects[i] as LootResult;
			if(loot!=null)
			{
				if(loot.materialLootResult!=null)
				{
					for(int j=0;j<loot.materialLootResult.Length;j++)
					{
						iconlist.Add(loot.materialLootResult[j]);
					}
				}
				if(loot.mechLootResult!=null)
				{
					for(int j=0;j<loot.mechLootResult.Length;j++)
					{
						iconlist.Add(loot.mechLootResult[j]);
					}
				}
			}
		}
		
		// shuffle
		if(iconlist.Count>0)
		{
			List<DataObject> temp= new List<DataObject>();
			
			// Drawing a random remaining index on each pass gives a random order with no entry
			// repeated.
			while(iconlist.Count>0)
			{
				int index = Random.Range(0,iconlist.Count);
				temp.Add(iconlist[index]);
				iconlist.RemoveAt(index);
			}
			
			iconlist= temp;
			
			// showMechList first runs one second later and cancels this invoke itself once it
			// shows an entry.
			InvokeRepeating("showMechList",1,0);
		}
	}
	
	/// <summary>
	/// Removes both mechs, hides the label and sets showOver, which halts firing in Update and
	/// slows the camera to 10.
	/// </summary>
	public void finishShow()
	{
		if(mechServlet!=null)
		{
			Game79Spawner.Destroy(mechServlet.gameObject);
			mechServlet=null;
		}
		if(mechServletModel!=null)
		{
			Game79Spawner.Destroy(mechServletModel.gameObject);
			mechServletModel=null;
		}
		
		showChestUI.mechBack.gameObject.SetActive(false);
		showOver=true;
		CancelInvoke();
	}
	
	/// <summary>
	/// Shows the loot entry at iconIndex, skipping entries that give no prefab to show; finishes
	/// the show once the list is used up.
	/// </summary>
	public void showMechList()
	{
		if(iconlist!=null && iconlist.Count>0 && iconlist.Count>iconIndex)
		{
			string prefab=null;
			string name=null;
			
			// Entries that are neither Material79 nor Mech give no prefab and are skipped by
			// advancing iconIndex.
			while(prefab==null && iconlist.Count>iconIndex)
			{
				Material79 m=iconlist[iconIndex] as Material79;
				int type=2;
				if(m!=null)
				{
					// Config type 4 picks name colour type 3 and any other config type picks 2;
					// the same value is passed to the build animation.
					if(m.config.type==4)
					{
						type=3;
					}
					
					prefab=m.config.prefab+"_1";
					name= StringConstants.getMechNameColor(type)+m.config.name+"[-]";
					this.blueprintPartAmount=m.count;
					bluepringPartCritMultiple=m.critMultiple;
					blueprintPArtAmountBase=blueprintPartAmount/bluepringPartCritMultiple;
					
					showChestUI.critical.text=bluepringPartCritMultiple+ StringConstants.CHEST_TIP_MUTIPLY;
					showChestUI.critical.gameObject.SetActive(false);
					
					if(m.mechComposeOf!=null){
						showChestUI.autoConvertTipLabel.gameObject.SetActive(true);
					}else{
						showChestUI.autoConvertTipLabel.gameObject.SetActive(false);
					}
				}
				Mech mech= iconlist[iconIndex] as Mech;				
				if(mech!=null)
				{
					prefab=mech.getMainBodyPrefabWithGeneration();
					name=mech.name;
					blueprintPartAmount=20;
					bluepringPartCritMultiple=1;
					blueprintPArtAmountBase=20;
					showChestUI.critical.gameObject.SetActive(false);
				}

				if(prefab!=null)
				{
					if(mechServlet!=null)
					{
						Game79Spawner.Destroy(mechServlet.gameObject);
					}
						showBluePrintPartAmount=0;
						
						// A fresh mech replaces any earlier one, raised 1 unit and scaled 0.85,
						// with its model offset cut to a quarter; every transform under its model
						// becomes a target for fired parts.
						mechServlet= ResourceManager.createGameObjectFromPrefab(prefab).GetComponent<MechServlet>();
						mechServlet.transform.position=transform.position+ new Vector3(0,1,0);
						mechServlet.transform.localScale=new Vector3(0.85f,0.85f,0.85f);
						mechServlet.m_model.transform.localPosition/=4;
						mechServlet.startBuildingAnimation(type,-1);
						
						if(mechServletModel!=null)
						{
							Game79Spawner.Destroy(mechServletModel.gameObject);
							mechServletModel=null;
						}
						
						if(mech!=null)
						{
							mechServletModel= ResourceManager.createGameObjectFromPrefab(prefab).GetComponent<MechServlet>();
							mechServletModel.transform.position=transform.position+ new Vector3(0,1,0);
							mechServletModel.transform.localScale=new Vector3(0.8f,0.8f,0.8f);
							mechServletModel.m_model.transform.localPosition/=4;
							mechServletModel.gameObject.SetActive(false);
						}

						mechParts=mechServlet.m_model.GetComponentsInChildren<Transform>();
					
					showChestUI.mechBack.gameObject.SetActive(true);
					
					UIEventListener.Get(showChestUI.gameObject).onClick =onClick;
					GameRoot.cameraSound.playAudio(GameRoot.cameraSound.mechBuild,(int)CameraSoundType.mechBuild);
					// 380 starts the label edge-on at alpha 0 so Update can turn it in, and speed
					// 50 starts the camera easing.
					labelRotation=80+300;
					cameraRotateSpeed=50;
					showChestUI.mechName.text=name;
					showChestUI.mechAmount.text=string.Empty;
					
					amountTween=showChestUI.mechAmount.GetComponent<TweenScale>();
					amountTween.ResetToBeginning();
				}
				else
				{
					iconIndex++;
				}
			}

			if(prefab==null)
			{
				finishShow();
			}

			// A shown entry leaves iconIndex below Count, so the repeating invoke is cancelled and
			// later entries are driven by Update; iconIndex then moves past the shown entry.
			if(iconlist.Count>iconIndex)
			{
				CancelInvoke();
			}
			
			iconIndex++;
		}
		else
		{
			finishShow();
		}
	}
	
	public void onClick(GameObject go)
	{
		waitClick=false;
	}
	
	/// <summary>
	/// Restarts the timed sequence: every child effect except mechBuild replays, and old frames are
	/// destroyed so the next run builds new ones.
	/// </summary>
	public void reset(bool showBluePrint,Result result)
	{
		timer=0;
		showOver=false;
		
		ParticleSystem[] ps=GetComponentsInChildren<ParticleSystem>();
		foreach(ParticleSystem p in ps)
		{
			if(p!=mechBuild)
			{
				p.Play();
			}
		}
		rotation.animation["Rotate360"].speed=1;
		lineSphere.transform.localScale=new Vector3(1,1,1);
		
		this.showBluePrint=showBluePrint;		
		if(bluePrintList!=null)
		{
			foreach(var b in bluePrintList)
			{
				Game79Spawner.Destroy(b);
			}
		}
		bluePrintList=null;
		
		this.result=result;
		
		chestShown=false;
	}
}
