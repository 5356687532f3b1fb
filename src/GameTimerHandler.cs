using UnityEngine;

/// <summary>
/// Counts the mission time down; the level fails when it runs out before the level is complete.
/// </summary>
public class GameTimerHandler : MonoBehaviour
{
    public static GameTimerHandler myScript;

    // Seconds left, set by CityTaskScript.AssignTask.
    public float mf_LevelCompleteTimer;
    public bool Is_LevelFail;

    void Awake()
    {
        myScript = this;
    }

    void Update()
    {
        if (Is_LevelFail || DinoCollider.Is_LeveComplete)
        {
            return;
        }
        mf_LevelCompleteTimer -= Time.deltaTime;
        if (mf_LevelCompleteTimer <= 0)
        {
            mf_LevelCompleteTimer = 0;
            Is_LevelFail = true;
        }
    }
}
