/*
 * Holds one level-selection flag, reached through myScript once Awake has run.
 */
using UnityEngine;

public class LevelScroll : MonoBehaviour
{
    public static LevelScroll myScript;
    public bool Is_LevelSel;

    void Awake()
    {
        myScript = this;
    }
}
