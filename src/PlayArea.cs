/*
 * Exposes the target-count text through myScript, which Awake sets.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayArea : MonoBehaviour
{
    public static PlayArea myScript;

    public Text Text_TargetCount;

    void Awake()
    {
        myScript = this;
    }
}
