using UnityEngine;

/// <summary>
/// Is_LeveComplete tells that the level's targets are met; the game timer stops while it is true.
/// </summary>
public class DinoCollider : MonoBehaviour
{
    public static bool Is_LeveComplete;
}
