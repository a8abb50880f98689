using UnityEngine;

public class SelfRotation : MonoBehaviour
{
    public float speed = 1.0f;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Spins about local z using NGUI RealTime, so it keeps turning when timeScale is 0.
        transform.Rotate(Vector3.forward * RealTime.deltaTime * speed);
    }
}
