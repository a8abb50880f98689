/*
 * Flies a starship forward at 0.04 units per second and keeps a star-screen tag over it. The tag
 * is visible only in the stellar view and is destroyed when the ship is disabled.
 */
using UnityEngine;

public class StarshipServlet : MonoBehaviour
{
    private StarshipTag tag;
    // Use this for initialization
    void Start()
    {
        tag = StarshipTag.CreateStarshipTag(GameRoot.starScreen);

    }

    // Update is called once per frame
    void Update()
    {
        transform.position += transform.forward * Time.deltaTime * 0.04f;
        Vector2 pos = Universe.getInstance().getPositionOnUI(transform.position);
        tag.transform.localPosition = pos;
        tag.gameObject.SetActive(Universe.getInstance().status == Universe.STATUS_STELLAR);
    }

    public void OnDisable()
    {
        if (tag != null&&tag.gameObject!=null)
        {
            Object.Destroy(tag.gameObject);
        }
    }
}
