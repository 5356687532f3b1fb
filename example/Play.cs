using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Unity's part for the game: loads scenes, runs frames and passes the player's taps on.
/// </summary>
public static class Play
{
    public const float Frame = 0.05f;

    public static void Load(string scene)
    {
        SceneManager.LoadScene(scene);
        Engine.Step(Frame);
    }

    public static void Frames(float seconds)
    {
        for (int i = Mathf.CeilToInt(seconds / Frame); i > 0; i--)
            Engine.Step(Frame);
    }

    // A tap on a menu button reaches MenuScript as its UI button's click does; then the 0.7 s in
    // which MenuScript ignores clicks goes by.
    public static void Click(GameObject page, string button)
    {
        MenuScript.myScript.BUttonClick(page.transform.Find(button).gameObject);
        Frames(1);
    }
}
