using UnityEngine;

/// <summary>
/// Caches its own ParticleSystem on start and does nothing per frame.
/// </summary>
public class SelfScale : MonoBehaviour
{

    public ParticleSystem ps;
    public GameObject m_camera;
    public ParticleSystem.Particle[] list;
    // Use this for initialization
    void Start()
    {
        ps = gameObject.GetComponent<ParticleSystem>();
    }

    // Update is called once per frame
    void Update()
    {
    }
}
