using UnityEngine;

/// <summary>
/// The dino page: steps through the 20 dinos, buys locked ones with coins and saves the chosen one
/// for the gameplay scene.
/// </summary>
public class UpgardePage : MonoBehaviour
{
    public static UpgardePage mee;

    // Coins each dino costs, by dino index.
    public int[] DinoPrice;

    static readonly string[] DinoKeys =
    {
        MyGameprefs.UnLckDino1, MyGameprefs.UnLckDino2, MyGameprefs.UnLckDino3, MyGameprefs.UnLckDino4, MyGameprefs.UnLckDino5,
        MyGameprefs.UnLckDino6, MyGameprefs.UnLckDino7, MyGameprefs.UnLckDino8, MyGameprefs.UnLckDino9, MyGameprefs.UnLckDino10,
        MyGameprefs.UnLckDino11, MyGameprefs.UnLckDino12, MyGameprefs.UnLckDino13, MyGameprefs.UnLckDino14, MyGameprefs.UnLckDino15,
        MyGameprefs.UnLckDino16, MyGameprefs.UnLckDino17, MyGameprefs.UnLckDino18, MyGameprefs.UnLckDino19, MyGameprefs.UnLckDino20,
    };

    void Awake()
    {
        mee = this;
    }

    public void NextDino()
    {
        if (MenuScript.myScript.DinoCount < DinoKeys.Length - 1)
        {
            ShowDino(MenuScript.myScript.DinoCount + 1);
        }
    }

    public void PrevDino()
    {
        if (MenuScript.myScript.DinoCount > 0)
        {
            ShowDino(MenuScript.myScript.DinoCount - 1);
        }
    }

    // The play button shows only for a dino that is unlocked.
    void ShowDino(int count)
    {
        MenuScript.myScript.DinoSelection(count);
        MenuScript.myScript.PlayBtn.SetActive(IsUnlocked(count));
    }

    // The first dino is always unlocked.
    bool IsUnlocked(int count)
    {
        return count == 0 || PlayerPrefs.GetString(DinoKeys[count]) == "true";
    }

    /// <summary>
    /// Buys the shown dino when it is locked: with enough coins its price is taken and it unlocks,
    /// otherwise the no-cash popup opens.
    /// </summary>
    public void checkBuy()
    {
        int count = MenuScript.myScript.DinoCount;
        if (IsUnlocked(count))
        {
            return;
        }
        if (PlayerPrefs.GetInt(MyGameprefs.Coins) >= DinoPrice[count])
        {
            MenuScript.UpdateCoinsText(-DinoPrice[count]);
            PlayerPrefs.SetString(DinoKeys[count], "true");
            MenuScript.myScript.PlayBtn.SetActive(true);
        }
        else
        {
            MenuScript.myScript.Nocash_Ui.SetActive(true);
        }
    }

    // Saves the shown dino; DinoController spawns it in the gameplay scene.
    public void charSelect()
    {
        PlayerPrefs.SetInt(MyGameprefs.SelectedDino, MenuScript.myScript.DinoCount);
    }
}
