using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The gameplay scene's mission page: the time text, and one row per mission picture with the
/// mission text that the menu left in MenuScript.TaskText.
/// </summary>
public class LevelMissionpage : MonoBehaviour
{
    public static LevelMissionpage mee;

    public Text MissionTime_txt;
    public List<Sprite> MyLevelMissionSprite = new List<Sprite>();

    public Sprite oilTank_image, Hydrant_image, Stag_image, Zebra_image, dino_image, People_image, Tree_image, Boat_image,
        busstation_image, sheep_image, school_image, fan_image, vehicle_image, ElectrcBox_image, bear_image,
        StreetLight_image, cow_image;

    // Each picture and its text sit in one row, their parent.
    public Image[] Mission_images;
    public Text[] Mission_texts;

    void Awake()
    {
        mee = this;
    }

    // Rows past the level's pictures are hidden.
    public void TasksinLevel(int level)
    {
        for (int i = 0; i < Mission_images.Length; i++)
        {
            bool shown = i < MyLevelMissionSprite.Count;
            Mission_images[i].transform.parent.gameObject.SetActive(shown);
            if (shown)
            {
                Mission_images[i].sprite = MyLevelMissionSprite[i];
                Mission_texts[i].text = MenuScript.TaskText[i];
            }
        }
    }
}
