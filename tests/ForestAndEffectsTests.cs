using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ForestAndEffectsTests : GameTest
{
    static GameObject Hit(string name)
    {
        GameObject target = ForestTaskScript.myScript.transform.Find(name).gameObject;
        DinoCollider_F.myScript.gameObject.SendMessage("OnCollisionEnter", new Collision(target));
        return target;
    }

    [Fact]
    public void ForestDriving_CrossFadesTheClips()
    {
        Play.Load("Forest_Final");
        Animation clips = DinoCtrl_F.myScript.MyDino[0].GetComponent<Animation>();
        // Mouse button 0 stands for the finger on the stick, and Vertical is how far it is pushed
        // forward.
        Input.SetMouseButton(0, true);
        Input.SetAxis("Vertical", 0.5f);
        Play.Frames(1);
        Assert.True(clips.IsPlaying("WalkNew"));
        Assert.Equal(3.75f, DinoCtrl_F.myScript.transform.position.x, 3);
        Input.SetAxis("Vertical", 0.95f);
        Play.Frames(Play.Frame);
        Assert.True(clips.IsPlaying("RunNew"));
        Input.SetAxis("Vertical", -0.5f);
        Play.Frames(Play.Frame);
        // Pulling back plays the walk clip reversed, at speed -1.
        Assert.Equal(-1f, clips["WalkNew"].speed);
        Input.SetAxis("Vertical", 0.5f);
        Play.Frames(Play.Frame);
        Assert.Equal(1f, clips["WalkNew"].speed);
        Input.ResetInputAxes();
        Play.Frames(Play.Frame);
        Assert.True(clips.IsPlaying("IdleNew"));

        Input.PressButton("Jump");
        Play.Frames(Play.Frame);
        // The stub Rigidbody has no gravity, so the jump's vertical velocity stays there to be
        // read.
        Assert.Equal(3000f, DinoCtrl_F.myScript.GetComponent<Rigidbody>().velocity.y);
    }

    [Fact]
    public void ForestScoring_CountsGoals_CompletesOnEveryGoal_AndLetsBodiesGo()
    {
        Play.Load("Forest_Final");
        DinoCollider_F hits = DinoCollider_F.myScript;
        ForestTaskScript goals = ForestTaskScript.myScript;

        Hit("Stag1");
        Hit("Stag2");
        Assert.Equal(2, goals.TargetCountDone);
        Assert.False(hits.Is_LeveComplete);
        // A third stag is no new goal: it is retagged SecondHit and the count stays at 2.
        Assert.Equal("SecondHit", Hit("Stag3").tag);
        Assert.Equal(2, goals.TargetCountDone);
        Assert.Equal(150, hits.ScoreInGame);

        GameObject tree = Hit("Tree1");
        Assert.Equal(3, goals.TargetCountDone);
        Assert.True(hits.Is_LeveComplete);
        Assert.NotNull(tree.GetComponent<Rigidbody>());
        // Destroy is queued for Time.time plus its delay, so the tree's body is removed somewhere
        // between 2.9 and 3.1 seconds.
        Play.Frames(2.9f);
        Assert.NotNull(tree.GetComponent<Rigidbody>());
        Play.Frames(0.2f);
        Assert.Null(tree.GetComponent<Rigidbody>());
    }

    [Fact]
    public void ForestScoring_InModeOne_AnApatosaurusGoalAndATreeLast_CompleteTheLevel()
    {
        // Saved before Load so the scene reads mode 1 while it builds; the goal counts are then
        // overridden to one apatosaurus and no stags.
        PlayerPrefs.SetInt(MyGameprefs.GameMode, 1);
        Play.Load("Forest_Final");
        ForestTaskScript goals = ForestTaskScript.myScript;
        goals.Count_Stag = 0;
        goals.Count_Apatosaurus = 1;

        Hit("Apatosaurus1");
        Assert.Equal(1, DinoCollider_F.myScript.Count_Apatosaurus);
        Assert.Equal(1, goals.TargetCountDone);
        Assert.False(DinoCollider_F.myScript.Is_LeveComplete);
        Hit("Tree1");
        Assert.True(DinoCollider_F.myScript.Is_LeveComplete);
    }

    [Fact]
    public void PingPongPulsesAfterItsDelay_AndRotationHelperSpinsAboutX()
    {
        StartLevel(1);
        Transform spinner = GamePlayScript.mee.transform.Find("FanBlades");
        Vector3 up = spinner.rotation * Vector3.up;

        // 18 degrees in 0.9 s is 20 a second, measured by the acos of the dot product of two unit
        // vectors; x staying 0 shows the turn is about the X axis.
        Play.Frames(0.9f);
        Vector3 turned = spinner.rotation * Vector3.up;
        Assert.Equal(18, Math.Acos(up.x * turned.x + up.y * turned.y + up.z * turned.z) * 180 / Math.PI, 1);
        Assert.Equal(0f, turned.x, 4);

        Play.Load("Menu");
        Transform pulse = menu.Menu_Ui.transform.Find("MenuPlay");
        Play.Frames(0.9f);
        Assert.Equal(1f, pulse.localScale.x);

        // iTween's ping-pong maps progress t to 1 - |t mod 2 - 1|, rising to the full scale at t =
        // 1 and falling back, so sampling in frames lets the peak land just short of 1.3.
        float[] scales = new float[16];
        for (int i = 0; i < scales.Length; i++)
        {
            Play.Frames(Play.Frame);
            scales[i] = pulse.localScale.x;
        }
        int peak = Array.IndexOf(scales, scales.Max());
        Assert.InRange(scales[peak], 1.29f, 1.3f);
        Assert.InRange(scales.Skip(peak).Min(), 1f, 1.01f);
        // z is given no factor, so it keeps iTween's fallback of 1.
        Assert.Equal(pulse.localScale.x, pulse.localScale.y);
        Assert.Equal(1f, pulse.localScale.z);
    }
}
