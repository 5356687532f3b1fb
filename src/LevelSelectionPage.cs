using UnityEngine;

/// <summary>
/// The level choice page: CurrentLevel is the level shown, which LevelPlay starts once clamped to the
/// unlocked levels.
/// </summary>
public class LevelSelectionPage : MonoBehaviour
{
    public static LevelSelectionPage mee;
    public static int CurrentLevel;

    void Awake()
    {
        mee = this;
    }

    public void PrevLevel()
    {
        if (CurrentLevel > 1)
        {
            CurrentLevel--;
        }
        ShowLevel();
    }

    public void NextLevel()
    {
        if (CurrentLevel < MenuScript.myScript.MissionsInLevel.Length)
        {
            CurrentLevel++;
        }
        ShowLevel();
    }

    void ShowLevel()
    {
        MenuScript.myScript.Level_imge.sprite = MenuScript.myScript.MissionsInLevel[CurrentLevel - 1].lvlimage;
    }
}
