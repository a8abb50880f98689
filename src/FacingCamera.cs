using UnityEngine;

public class FacingCamera : MonoBehaviour {
    public GameObject m_camera;
	// Use this for initialization
	void Start () {
	
	}
	// Update is called once per frame
	void Update () {
        // Points this object at the universe camera every frame, keeping its current up axis.
        transform.LookAt(ManorManager.getInstance().universe.cameraTr, transform.up);
	}
}
