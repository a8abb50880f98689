/*
 * Builds the galaxy view from an array of Solar. Each solar becomes a spawned star prefab under
 * this transform, recorded in solarMap and stellarList. Each connected pair of solars gets one
 * LineRenderer. reset clears the objects from any earlier call before laying out again, and
 * changeAlpha fades the stars and lines together.
 */
using UnityEngine;
using System.Collections.Generic;

public class GalaxyServlet : MonoBehaviour {
    List<LineRenderer> linelist;
    public List<StellarServlet> stellarList;
    public Dictionary<Solar, StellarServlet> solarMap = new Dictionary<Solar, StellarServlet>();

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}

    public void init(Solar[] list)
    {
        reset(list);
    }


    public void reset(Solar[] list)
    {
        // The stars and lines of an earlier call are removed, so each Solar is laid out once.
        if (stellarList != null)
        {
            foreach (StellarServlet ss in stellarList)
                Destroy(ss.gameObject);
            // linelist is never null here, because reset always creates it together with
            // stellarList.
            foreach (LineRenderer l in linelist)
                Destroy(l.gameObject);
        }
        solarMap.Clear();
        linelist = new List<LineRenderer>();
        stellarList = new List<StellarServlet>();

        foreach (Solar s in list)
        {
           // Clears every solar's link flags so that the pair check below starts fresh on this
           // layout.
           s.resetRelation();
        }

        foreach (Solar s in list)
        {
            // Pushes each solar a random 0 to 120 units along z. The offset is written into the
            // Solar's own position, so the stars and lines below both use the shifted value.
            s.position +=new Vector3(0,0,1)*Random.value*120;
        }

        foreach (Solar s in list)
        {

                GameObject go;
                // A solar whose prefab is not found gets no star and no map entry, but its lines
                // are still drawn.
                if (ResourceManager.tryFindPrefab(s.stellarPrefab, out go))
                {
                    GameObject stellarObj = Game79Spawner.Spawn(go, s.position, Quaternion.identity);
                    stellarObj.transform.parent = transform;
                    // Local position equals the data position, so line endpoints set in the same
                    // local space meet the stars.
                    stellarObj.transform.localPosition = s.position;
                    StellarServlet stellarServlet = stellarObj.AddComponent<StellarServlet>();
                    stellarServlet.init(s);
                    solarMap.Add(s, stellarServlet);
                    stellarList.Add(stellarServlet);
                }
                
                if (s.solarList != null)
                {
                    foreach (Solar l in s.solarList)
                    {
                        GameObject linePrafabGO;
                        // linked marks both ends of a pair. When B's turn comes, B.isLinked(A) is
                        // already true, so A and B get one line even though each lists the other.
                        if (!s.isLinked(l) && ResourceManager.tryFindPrefab("GalaxyLine", out linePrafabGO))
                        {
                            GameObject lineGO = Game79Spawner.Spawn(linePrafabGO);
                            LineRenderer line = lineGO.GetComponent<LineRenderer>();
                            // Local-space points make the lines move with this transform along
                            // with the stars.
                            line.useWorldSpace = false;
                            lineGO.transform.parent = transform;
                            lineGO.transform.localPosition = Vector3.zero;
                            line.SetPosition(0, s.position);
                            line.SetPosition(1, l.position);
                            s.linked(l);
                            linelist.Add(line);
                        }
                    }
                }

        }
    }
    /// <summary>
    /// Passes alpha on to every star and sets line width to 3 times alpha, so 0.5 gives a width of
    /// 1.5 and the default 0 hides the lines.
    /// </summary>
    public void changeAlpha(float alpha = 0)
    {
        GameObject linePrafabGO;
        if (ResourceManager.tryFindPrefab("CampaignIconLine", out linePrafabGO))
        {
        }
        foreach (StellarServlet ss in stellarList)
        {
            ss.changeAlpha(alpha);
        }
        foreach (LineRenderer s in linelist)
        {
            s.SetWidth(3 * alpha, 3 * alpha);
        }
    }
}
