using UnityEngine;

/// <summary>
/// A screen opened as a pop-up over the others.
/// </summary>
public class PopFVUI : FVUI
{
}
