using UnityEngine;

/// <summary>
/// One horn slot: the clip chosen for it.
/// </summary>
public class SoundController : MonoBehaviour
{
    [Header("======= SOUND =======")]
    public AudioClip sound;
}
