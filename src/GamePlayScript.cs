using UnityEngine;

/// <summary>
/// The gameplay scene's manager: holds the mission tick slots and the two sticks, and sets the
/// level's mission going when the scene starts.
/// </summary>
public class GamePlayScript : MonoBehaviour
{
    public static GamePlayScript mee;

    public GameObject[] MissionsObj_ui;
    public GameObject leftJoyStick;
    public GameObject rightJoyStick;

    void Awake()
    {
        mee = this;
    }

    void Start()
    {
        CityTaskScript.myScript.TaskIn();
    }
}
