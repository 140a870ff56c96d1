using UnityEngine;

/// <summary>
/// Holds which horn slot is being chosen.
/// </summary>
public class ViewSelection : MonoBehaviour
{
    /// <summary>
    /// Index in ObjectController.scriptSound of the slot whose horn is being chosen.
    /// </summary>
    [Header("======= SELECTION =======")]
    public int choose;
}
