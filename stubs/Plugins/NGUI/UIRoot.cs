// Replaces NGUI's UIRoot: marks the root of the UI.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
}
