/*
 * Binds a Star to a scene object. init stores it and registers a tap that asks the universe view
 * to show this star.
 */
using UnityEngine;

using TouchScript.Gestures;

public class StarServlet : MonoBehaviour
{
    public Star star;

    public StarServlet() {}

    void Start()
	{
	}

    void Update()
	{
	}

    public virtual void init(Star star)
	{
        this.star = star;
        TapGesture tapGesture = gameObject.AddComponent<TapGesture>();
        tapGesture.Tapped += onTapped;
    }

    /// <summary>
    /// Subclasses override this and call base so that the star is still shown.
    /// </summary>
    public virtual void onTapped(System.Object sender, System.EventArgs e)
	{
        ManorManager.getInstance().universe.showStar(this);
	}

}
