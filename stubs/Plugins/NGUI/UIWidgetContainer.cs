// Replaces NGUI's UIWidgetContainer: the base of buttons, grids and progress bars.
using UnityEngine;

public class UIWidgetContainer : MonoBehaviour
{
}
