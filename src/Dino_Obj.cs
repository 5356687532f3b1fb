using UnityEngine;

/// <summary>
/// On each dino model: its camera spots (the first is used at start) and its animation state, which
/// DinoController sets.
/// </summary>
public class Dino_Obj : MonoBehaviour
{
    public enum DinoState
    {
        Idle,
        Walk,
        Run,
    }

    public GameObject[] CamPos;
    public DinoState dinoState;
}
