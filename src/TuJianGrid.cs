using UnityEngine;

/// <summary>
/// One entry of TuJian's grid.
/// </summary>
public class TuJianGrid : MonoBehaviour
{
}
