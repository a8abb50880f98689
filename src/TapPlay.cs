/*
 * Plays a random animation clip on tap. While the component is enabled, tp is subscribed to the
 * object's TapGesture, and it cross-fades to a random looping clip of the first Animation in the
 * tapped object's children.
 */
using UnityEngine;

public class TapPlay : MonoBehaviour
{
	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	}


	void OnEnable() {
        // Subscribe to tap event
        GetComponent<TouchScript.Gestures.TapGesture>().Tapped += tp;
    }
    
    void OnDisable() {
        // Unsubscribe
        GetComponent<TouchScript.Gestures.TapGesture>().Tapped -= tp;
    }

	public void tp(object sender, System.EventArgs e) {
		var tg = sender as TouchScript.Gestures.TapGesture;
		var an = tg.gameObject.GetComponentInChildren<Animation>();
		// Random.Range on ints excludes the max, so c runs from 0 to clipCount-1; for example, 3
		// clips give 0, 1 or 2.
		int c = Random.Range(0,an.GetClipCount());
		int k = 0;
		an.wrapMode = WrapMode.Loop;
		// Walks the states in order and cross-fades to the c-th one.
		foreach(AnimationState state in an) {
			if(k++ == c){
				an.CrossFade(state.name);
				break;
			}
		}

		int d1=0,d2=0,d3=0;
		// Draws 10000 more indices and logs how many came out as 0, 1 and 2.
		for(int i=0; i<10000;i++){
			int a = Random.Range(0,an.GetClipCount());
			if(a == 0) d1++;
			else if(a == 1) d2++;
			else if(a == 2) d3++;
		}
		Debug.Log (d1 + "," + d2+"," +d3+",");

	}
}
