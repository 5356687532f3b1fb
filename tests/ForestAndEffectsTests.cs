using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class ForestAndEffectsTests : GameTest
{
    // A forest scene: dino 0 with its controller and collider, and the level's goals.
    static void Forest()
    {
        GameObject player = new GameObject("Player");
        player.AddComponent<Rigidbody>();
        DinoCtrl_F control = player.AddComponent<DinoCtrl_F>();
        control.MyDino = new[] { new GameObject("Dino") };
        control.MyDino[0].transform.parent = player.transform;
        control.MyDino[0].AddComponent<Animation>();
        player.AddComponent<DinoCollider_F>().Text_ScoreInGame = player.AddComponent<GUIText>();
        ForestTaskScript goals = new GameObject("Goals").AddComponent<ForestTaskScript>();
        goals.Count_Stag = 2;
        goals.Count_Tree = 1;
    }

    static GameObject Target(string tag, bool withBody)
    {
        GameObject target = new GameObject(tag) { tag = tag };
        if (withBody)
            target.AddComponent<Rigidbody>();
        DinoCollider_F.myScript.gameObject.SendMessage("OnCollisionEnter", new Collision(target));
        return target;
    }

    [Fact]
    public void ForestDriving_CrossFadesTheClips()
    {
        SceneManager.Register("Forest", Forest);
        Play.Load("Forest");
        Animation clips = DinoCtrl_F.myScript.MyDino[0].GetComponent<Animation>();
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
        Assert.Equal(-1f, clips["WalkNew"].speed);
        Input.ResetInputAxes();
        Play.Frames(Play.Frame);
        Assert.True(clips.IsPlaying("IdleNew"));
    }

    [Fact]
    public void ForestScoring_CountsGoals_CompletesOnEveryGoal_AndLetsBodiesGo()
    {
        SceneManager.Register("Forest", Forest);
        Play.Load("Forest");
        DinoCollider_F hits = DinoCollider_F.myScript;
        ForestTaskScript goals = ForestTaskScript.myScript;

        Target("Stag", true);
        Target("Stag", true);
        Assert.Equal(2, goals.TargetCountDone);
        Assert.False(hits.Is_LeveComplete);
        Assert.Equal("SecondHit", Target("Stag", true).tag);
        Assert.Equal(2, goals.TargetCountDone);
        Assert.Equal(150, hits.ScoreInGame);

        GameObject tree = Target("Tree", false);
        Assert.Equal(3, goals.TargetCountDone);
        Assert.True(hits.Is_LeveComplete);
        Assert.NotNull(tree.GetComponent<Rigidbody>());
        Play.Frames(2.9f);
        Assert.NotNull(tree.GetComponent<Rigidbody>());
        Play.Frames(0.2f);
        Assert.Null(tree.GetComponent<Rigidbody>());
    }

    [Fact]
    public void PingPongPulsesAfterItsDelay_AndRotationHelperSpinsAboutX()
    {
        Transform pulse = null, spinner = null;
        SceneManager.Register("Effects", () =>
        {
            pulse = new GameObject("Pulse").AddComponent<PingPong>().transform;
            RotationHelper spin = new GameObject("Spinner").AddComponent<RotationHelper>();
            spin.multiplier = 2;
            spinner = spin.transform;
        });
        Play.Load("Effects");
        Vector3 up = spinner.rotation * Vector3.up;

        Play.Frames(0.9f);
        Assert.Equal(1f, pulse.localScale.x);
        Vector3 turned = spinner.rotation * Vector3.up;
        Assert.Equal(18, Math.Acos(up.x * turned.x + up.y * turned.y + up.z * turned.z) * 180 / Math.PI, 1);
        Assert.Equal(0f, turned.x, 4);

        float[] scales = new float[16];
        for (int i = 0; i < scales.Length; i++)
        {
            Play.Frames(Play.Frame);
            scales[i] = pulse.localScale.x;
        }
        int peak = Array.IndexOf(scales, scales.Max());
        Assert.InRange(scales[peak], 1.29f, 1.3f);
        Assert.InRange(scales.Skip(peak).Min(), 1f, 1.01f);
        Assert.Equal(pulse.localScale.x, pulse.localScale.y);
        Assert.Equal(1f, pulse.localScale.z);
    }
}
