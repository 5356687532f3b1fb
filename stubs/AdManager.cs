// Stand-in for the game's ad, in-app purchase and play-services manager: no ad, store or sign-in
// service runs here, so each call logs what it would open.
using System;
using UnityEngine;

public class AdManager : MonoBehaviour
{
    public static AdManager instance;

    public enum PageType
    {
        Menu,
    }

    public delegate void RewardVideoCallback(bool result);

    void Awake()
    {
        instance = this;
    }

    public void RunActions(PageType page, int step, int delay)
    {
        Debug.Log("AdManager: actions for the " + page + " page");
    }

    // No ad to show here: the video reports as watched, so the reward runs.
    public void ShowRewardVideoWithCallback(RewardVideoCallback callback)
    {
        Debug.Log("AdManager: reward video");
        callback(true);
    }

    // Billing: the purchase is never paid and unlocks nothing.
    public void BuyItem(int item, bool consumable, Action<bool> onDone)
    {
        Debug.Log("AdManager: item " + item + " not paid");
        onDone?.Invoke(false);
    }

    public void ShowAchievements()
    {
        Debug.Log("AdManager: achievements");
    }

    public void ShowLeaderBoards()
    {
        Debug.Log("AdManager: leaderboards");
    }

    public void ShowMoreGames()
    {
        Debug.Log("AdManager: more games");
    }
}
