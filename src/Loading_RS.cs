using UnityEngine;

/// <summary>
/// The loading scene: loads the scene that the menu named in levelName.
/// </summary>
public class Loading_RS : MonoBehaviour
{
    public static string levelName;

    void Start()
    {
        Application.LoadLevel(levelName);
    }
}
