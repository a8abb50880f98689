/*
 * Exposes the IGuideManager stored on GameRoot through a static accessor.
 */
using UnityEngine;
using Global = GameConstants;
using Te = CameraMovingTemplate;

public class GuideManager : MonoBehaviour {
	
	public static IGuideManager getInstance(){
		return GameRoot.guideManager;
	}
 }
