// Replaces NGUI's UIDragScrollView: marks an object that drags its scroll view (nothing scrolls here).
using UnityEngine;

public class UIDragScrollView : MonoBehaviour
{
}
