using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The menu's first page; CoinsTxt is its coins label, which MenuScript.UpdateCoinsText refreshes.
/// </summary>
public class Menupage : MonoBehaviour
{
    public static Menupage mee;
    public static GameObject CoinsTxt;

    public GameObject CoinsLabel;

    void Awake()
    {
        mee = this;
        CoinsTxt = CoinsLabel;
    }

    // Shows the saved coins each time the menu opens.
    void OnEnable()
    {
        CoinsTxt.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt(MyGameprefs.Coins);
    }
}
