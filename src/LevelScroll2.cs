/*
 * Holds one level-selection flag, reached through myScript once Awake has run.
 */
using UnityEngine;

public class LevelScroll2 : MonoBehaviour
{
    public static LevelScroll2 myScript;
    public bool Is_LevelSel2;

    void Awake()
    {
        myScript = this;
    }
}
