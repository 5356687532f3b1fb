using UnityEngine;
using UnityEngine.UI;

public class PlayArea : MonoBehaviour
{
    public static PlayArea mYScript;

    public Text Text_TargetCount;

    void Awake()
    {
        mYScript = this;
    }
}
