/*
 * Animates an entrance marker: Update spins the main transform, pulses the alpha of the alert
 * mark's materials and scrolls the texture of whichever hint is showing. setEnterable picks that
 * hint and tints every child renderer red when enterable, green otherwise.
 */
using UnityEngine;
using TouchScript.Gestures;

public class DefendCpgEntrance : MonoBehaviour
{
	public Transform main;
	public Transform alertMark;
	public Transform hintText;
	public Transform hintText2;
	public TapGesture tapGesture;
	
	private Vector2[] m_UVs;
	private float m_currPercent = 0;
	private bool enterable=false;
	private Color color=Color.white;
	// Use this for initialization
	void Start ()
	{
		m_UVs = new Vector2[4];
	}
	
	// Update is called once per frame
	void Update ()
	{
		float deltatime = Time.deltaTime;
		
		main.Rotate(new Vector3(0,0,deltatime*30));
		
		// Alpha swings between 0 and 1 about once a second.
		changeAlpha(0.5f+ Mathf.Sin(Time.timeSinceLevelLoad*6)*0.5f);
		
		if(enterable)
		{
			scroolH(hintText,deltatime/4);
		}
		else
		{
			scroolH(hintText2,deltatime/4);
		}
	}
	
	public void scroolH(Transform tra,float offset)
	{
		Mesh mesh=tra.GetComponent<MeshFilter>().mesh;
		
		// Both hints share one offset; wrapping keeps it within 0 to 1, and at deltatime/4 a full
		// cycle takes four seconds.
		m_currPercent += offset;
		while (m_currPercent > 1) {
			m_currPercent -= 1;
		}
		
		float startU = m_currPercent;
		// U spans one full texture width from the offset, such as 0.25 to 1.25, so a wrapping
		// texture appears to slide.
		float endU = m_currPercent + 1;
		
		if (m_UVs == null) {
			m_UVs = new Vector2[4];
		}
		
		m_UVs[0] = new Vector2(startU, 0);
		m_UVs[3] = new Vector2(startU, 1);
		m_UVs[1] = new Vector2(endU, 1);
		m_UVs[2] = new Vector2(endU, 0);
		
		if (mesh != null) {
			mesh.uv = m_UVs;
		}
	}
	
	public void changeAlpha(float alpha)
	{
		float old_alpha = color.a;
		// The per-material update is skipped when alpha is unchanged.
		if( old_alpha==alpha)
			return;
		
		color.a=alpha;
		
		if (alertMark)
		{
			Renderer renderer =alertMark.GetComponent<Renderer>();
			Material[] materials = renderer.materials;
			foreach (var material in materials)
			{
				material.SetColor("_Color",color);
			}
		}
	}

	private void changeColor(Color c)
	{
		Renderer[] renderers= GetComponentsInChildren<Renderer>();

		foreach(Renderer renderer in renderers)
		{
			Material[] materials= renderer.materials;
			
			foreach(Material mat in materials)
			{
				mat.SetColor("_NewColor",c);
			}
		}
	}

	public void setEnterable(bool enterable)
	{
		this.enterable=enterable;
		
		if(enterable)
		{
			hintText.gameObject.SetActive(true);
			hintText2.gameObject.SetActive(false);

			changeColor(Color.red);
		}
		else
		{
			hintText.gameObject.SetActive(false);
			hintText2.gameObject.SetActive(true);
			
			changeColor(Color.green);
		}
	}
}
