/*
 * Scores the player's dinosaur hitting tagged scene objects and tracks progress toward the level
 * targets held in ForestTaskScript.myScript. OnCollisionEnter picks a branch by the hit object's
 * tag. Each branch adds points, raises the matching per-kind counter, pushes the object along
 * DinoCtrl_F.myScript.DinoMovement, and retags it "SecondHit" so later contacts skip scoring.
 * While a counter is still within its target, the hit also raises TargetCountDone and runs
 * TargetCheck, which sets Is_LeveComplete once every counter has reached its target. Objects
 * without a Rigidbody are launched through ForceObj, which adds a Rigidbody and removes it three
 * seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class DinoCollider_F : MonoBehaviour
{

    /// <summary>
    /// Static handle to the instance, assigned in Start, so it is null for anything that reads it
    /// before this component's Start has run.
    /// </summary>
    public static DinoCollider_F myScript;
    /// <summary>
    /// Hits counted so far for each kind. TargetCheck compares each one with the
    /// ForestTaskScript.myScript field of the same name.
    /// </summary>
    public int Count_Stag;
    public int Count_Zebra;
    public int Count_Tree;
    public int Count_Sheep;
    public int Count_Prasaaurolophs;
    public int Count_Ankylosaurus;
    public int Count_Stegosaurus;
    public int Count_Apatosaurus;
    public int Count_Bear;
    public int Count_Cow;

    public int ScoreInGame;
    /// <summary>
    /// Set to true by TargetCheck and never set back to false in this class.
    /// </summary>
    public bool Is_LeveComplete;
    public GUIText Text_ScoreInGame;

    public GameObject BloodPart;
    GameObject BloodClone;

    public GameObject Sound_HumanSmash;

    public GameObject Sound_Finish;

    public GameObject Sound_Hits;

    public GameObject Sound_Human;
    public GameObject Sound_Car;


    void Start()
    {
        myScript = this;
    }
    void Update()
    {

    }
    /// <summary>
    /// Declares the level complete only when all ten counters are at or above their targets. A
    /// target of 0 is met from the start, so kinds the level does not ask for never block
    /// completion. Example: with a Stag target of 2 and every other target 0, the second stag hit
    /// makes Count_Stag 2, so 2 &gt;= 2 holds and every other test is 0 &gt;= 0, and the flag is
    /// set. It only sets the flag; acting on it is left to readers of Is_LeveComplete.
    /// </summary>
    void TargetCheck()
    {
        print("This is Target Check");
        if(Count_Stag >= ForestTaskScript.myScript.Count_Stag && Count_Zebra >= ForestTaskScript.myScript.Count_Zebra && Count_Tree >= ForestTaskScript.myScript.Count_Tree && Count_Sheep >= ForestTaskScript.myScript.Count_Sheep && Count_Prasaaurolophs >= ForestTaskScript.myScript.Count_Prasaaurolophs && Count_Ankylosaurus >= ForestTaskScript.myScript.Count_Ankylosaurus && Count_Stegosaurus >= ForestTaskScript.myScript.Count_Stegosaurus && Count_Apatosaurus >= ForestTaskScript.myScript.Count_Apatosaurus && Count_Bear >= ForestTaskScript.myScript.Count_Bear && Count_Cow >= ForestTaskScript.myScript.Count_Cow) 
        {
            print("Level Complete");
            print("Count  Hydrant : " + Count_Stag);
            Is_LeveComplete = true;
        }
    }
    /// <summary>
    /// The tag tests are separate ifs, not else-ifs, and most branches end by retagging the object
    /// to "SecondHit". Every later test in the same call therefore sees the new tag, including the
    /// final SecondHit check.
    /// </summary>
    void OnCollisionEnter(Collision Obj)
    {
        // DinoChild4 has no goal: it is knocked loose and retagged with no score attached.
        if (Obj.gameObject.tag == "DinoChild4")
        {
            // Only a static object (no Rigidbody yet) is launched here. One that already has a
            // Rigidbody is just retagged.
            if (Obj.gameObject.GetComponent<Rigidbody>() == null)
            {
                ForceObj(50f, Obj.gameObject);
            }
            Obj.gameObject.tag = "SecondHit";
        }
            if (Obj.gameObject.tag == "Tree")
            {
                if (Obj.gameObject.GetComponent<Rigidbody>() == null)
                {
                    
                    // Trees score only while still static. ForceObj gives them a Rigidbody and the
                    // SecondHit tag, so the same tree never scores twice.
                    ScoreInGame += 5;
                    Count_Tree = Count_Tree + 1;
                    // ForceObj runs before the counter guard and, outside game mode 1, already
                    // calls TargetCheck once. The guard below may call it again.
                    ForceObj(50f, Obj.gameObject);
                    Text_ScoreInGame.text = ScoreInGame.ToString();

                     // Credits TargetCountDone only up to the target. With a target of 3, the
                     // first three trees each add one; the fourth makes Count_Tree 4 > 3 and adds
                     // points but no progress. A target of 0 skips the guard entirely.
                     if (ForestTaskScript.myScript.Count_Tree > 0 && Count_Tree <= ForestTaskScript.myScript.Count_Tree)
                        {
                            ForestTaskScript.myScript.TargetCountDone ++;
                            TargetCheck();
                        }
                    Obj.gameObject.tag = "SecondHit";
                }
            }
            if (Obj.gameObject.tag == "Stag")
            {
            
                // This branch and the other plain animal tags push through Obj.rigidbody instead
                // of ForceObj, so the hit object is expected to carry a Rigidbody already.
                ScoreInGame = ScoreInGame + 50;
                Count_Stag = Count_Stag + 1;
                 // The push is the player's current movement vector times a factor (50 for stags,
                 // 30 for the other animals). A standing dinosaur, whose vector is zero, adds no
                 // force.
                 Obj.rigidbody.AddForce(DinoCtrl_F.myScript.DinoMovement * 50);
                 if (ForestTaskScript.myScript.Count_Stag > 0 && Count_Stag <= ForestTaskScript.myScript.Count_Stag)
                {
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    print("This is");
                    // In this branch the score label is rewritten only inside the guard. Hits past
                    // the target change ScoreInGame without redrawing it until a later hit
                    // refreshes the label.
                    Text_ScoreInGame.text = ScoreInGame.ToString();
                    TargetCheck();
                }

                Obj.gameObject.tag = "SecondHit";
                 
            }
            if (Obj.gameObject.tag == "Zebra")
            {
                ScoreInGame = ScoreInGame + 100;
                Count_Zebra = Count_Zebra + 1;
                Obj.rigidbody.AddForce(DinoCtrl_F.myScript.DinoMovement * 30);
                 if (ForestTaskScript.myScript.Count_Zebra > 0 && Count_Zebra <= ForestTaskScript.myScript.Count_Zebra)
                {
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    print("This is");
                    Text_ScoreInGame.text = ScoreInGame.ToString();
                    TargetCheck();
                }
                Obj.gameObject.tag = "SecondHit";
                 
            }
            if (Obj.gameObject.tag == "Sheep")
            {
                ScoreInGame = ScoreInGame + 100;
                Count_Sheep = Count_Sheep + 1;
                Obj.rigidbody.AddForce(DinoCtrl_F.myScript.DinoMovement * 30);
                if (ForestTaskScript.myScript.Count_Sheep > 0 && Count_Sheep <= ForestTaskScript.myScript.Count_Sheep)
                {
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    Text_ScoreInGame.text = ScoreInGame.ToString();
                    TargetCheck();
                }
                Obj.gameObject.tag = "SecondHit";
                 
            }
            // DinoChild2, DinoChild5, DinoChild3 and DinoChild1 each have two paths. A static
            // object is launched through ForceObj, and one that already has a Rigidbody is pushed
            // directly and retagged. Both paths count the same kind.
            if (Obj.gameObject.tag == "DinoChild2")
            {
            if (Obj.gameObject.GetComponent<Rigidbody>() == null)
            {
                ScoreInGame = ScoreInGame + 100;
                Count_Prasaaurolophs++;
                if (ForestTaskScript.myScript.Count_Prasaaurolophs > 0 && Count_Prasaaurolophs <= ForestTaskScript.myScript.Count_Prasaaurolophs)
                {
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    Text_ScoreInGame.text = ScoreInGame.ToString();
                    TargetCheck();
                }

                // ForceObj retags the object itself, which is why this path has no SecondHit
                // assignment of its own.
                ForceObj(50f, Obj.gameObject);
            }
            else
            {
                ScoreInGame = ScoreInGame + 100;
                Count_Prasaaurolophs = Count_Prasaaurolophs + 1;
                Obj.rigidbody.AddForce(DinoCtrl_F.myScript.DinoMovement * 30);
                if (ForestTaskScript.myScript.Count_Prasaaurolophs > 0 && Count_Prasaaurolophs <= ForestTaskScript.myScript.Count_Prasaaurolophs)
                {
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    Text_ScoreInGame.text = ScoreInGame.ToString();
                    TargetCheck();
                }
                Obj.gameObject.tag = "SecondHit";

            }
                
            }
            if (Obj.gameObject.tag == "DinoChild5")
            {
            if (Obj.gameObject.GetComponent<Rigidbody>() == null)
            {
                ScoreInGame = ScoreInGame + 100;
                Count_Ankylosaurus++;
                if (ForestTaskScript.myScript.Count_Ankylosaurus > 0 && Count_Ankylosaurus <= ForestTaskScript.myScript.Count_Ankylosaurus)
                {
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    Text_ScoreInGame.text = ScoreInGame.ToString();
                    TargetCheck();
                }

                ForceObj(50f, Obj.gameObject);
            }
            else
            {
                ScoreInGame = ScoreInGame + 100;
                Count_Ankylosaurus = Count_Ankylosaurus + 1;
                Obj.rigidbody.AddForce(DinoCtrl_F.myScript.DinoMovement * 30);
                if (ForestTaskScript.myScript.Count_Ankylosaurus > 0 && Count_Ankylosaurus <= ForestTaskScript.myScript.Count_Ankylosaurus)
                {
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    print("This is");
                    Text_ScoreInGame.text = ScoreInGame.ToString();
                    TargetCheck();
                }
                Obj.gameObject.tag = "SecondHit";
                print("This is");
            }
               
            }
            if (Obj.gameObject.tag == "DinoChild3")
            {
            if (Obj.gameObject.GetComponent<Rigidbody>() == null)
            {
                ScoreInGame = ScoreInGame + 100;
                Count_Stegosaurus++;
                if (ForestTaskScript.myScript.Count_Stegosaurus > 0 && Count_Stegosaurus <= ForestTaskScript.myScript.Count_Stegosaurus)
                {
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    Text_ScoreInGame.text = ScoreInGame.ToString();
                    TargetCheck();
                }

                ForceObj(50f, Obj.gameObject);
            }
            else
            {
                ScoreInGame = ScoreInGame + 100;
                Count_Stegosaurus = Count_Stegosaurus + 1;
                Obj.rigidbody.AddForce(DinoCtrl_F.myScript.DinoMovement * 30);
                if (ForestTaskScript.myScript.Count_Stegosaurus > 0 && Count_Stegosaurus <= ForestTaskScript.myScript.Count_Stegosaurus)
                {
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    print("This is");
                    Text_ScoreInGame.text = ScoreInGame.ToString();
                    TargetCheck();
                }
                Obj.gameObject.tag = "SecondHit";
                print("This is");
            }
               
            }
            if (Obj.gameObject.tag == "DinoChild1")
            {
            if (Obj.gameObject.GetComponent<Rigidbody>() == null)
            {
                // A static DinoChild1 scores 500, while the Rigidbody path below scores 100.
                ScoreInGame = ScoreInGame + 500;
                Count_Apatosaurus++;
                if (ForestTaskScript.myScript.Count_Apatosaurus > 0 && Count_Apatosaurus <= ForestTaskScript.myScript.Count_Apatosaurus)
                {
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    Text_ScoreInGame.text = ScoreInGame.ToString();
                    TargetCheck();
                }

                ForceObj(50f, Obj.gameObject);
            }
            else
            {
                ScoreInGame = ScoreInGame + 100;
                Count_Apatosaurus = Count_Apatosaurus + 1;
                Obj.rigidbody.AddForce(DinoCtrl_F.myScript.DinoMovement * 30);
                if (ForestTaskScript.myScript.Count_Apatosaurus > 0 && Count_Apatosaurus <= ForestTaskScript.myScript.Count_Apatosaurus)
                {
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    print("This is");
                    Text_ScoreInGame.text = ScoreInGame.ToString();
                    TargetCheck();
                }
                Obj.gameObject.tag = "SecondHit";
                print("This is");
            }
            }
            if (Obj.gameObject.tag == "Bear")
            {
                ScoreInGame = ScoreInGame + 100;
                Count_Bear = Count_Bear + 1;
                Obj.rigidbody.AddForce(DinoCtrl_F.myScript.DinoMovement * 30);
                
                if (ForestTaskScript.myScript.Count_Bear > 0 && Count_Bear <= ForestTaskScript.myScript.Count_Bear)
                {
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    print("This is");
                    Text_ScoreInGame.text = ScoreInGame.ToString();
                    TargetCheck();
                }
                Obj.gameObject.tag = "SecondHit";
                 
            }
            if (Obj.gameObject.tag == "Cow")
            {
                ScoreInGame = ScoreInGame + 100;
                Count_Cow = Count_Cow + 1;

                Obj.rigidbody.AddForce(DinoCtrl_F.myScript.DinoMovement * 30);
               
                if (ForestTaskScript.myScript.Count_Cow > 0 && Count_Cow <= ForestTaskScript.myScript.Count_Cow)
                {
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    print("This is");
                    Text_ScoreInGame.text = ScoreInGame.ToString();
                    TargetCheck();
                }
                Obj.gameObject.tag = "SecondHit";
                 
            }


            // Objects retagged earlier in this call still hold a Rigidbody, so they skip this
            // block. It catches objects tagged on an earlier hit whose temporary Rigidbody
            // ForceObj has since destroyed. Contacts between the object and this collider are
            // switched off, and the object is launched again.
            if (Obj.gameObject.tag == "SecondHit")
            { if (Obj.gameObject.GetComponent<Rigidbody>() == null)
            {
                Physics.IgnoreCollision(Obj.gameObject.GetComponent<Collider>(), GetComponent<Collider>());
                ForceObj(50f, Obj.gameObject);
            }
            }

        }
        /// <summary>
        /// Launches a static object. It adds a Rigidbody and pushes it by speed times the player's
        /// movement vector. Example: DinoMovement (10,0,0) with speed 50 gives a force of
        /// (500,0,0).
        /// </summary>
        void ForceObj(float speed, GameObject obj)
        {
        
        obj.AddComponent<Rigidbody>();

        // Unless the stored GameMode preference is 1, every launch runs TargetCheck, even for
        // DinoChild4 and SecondHit objects that change no counter.
        if (PlayerPrefs.GetInt(MyGameprefs.GameMode) != 1)
        {
            TargetCheck();

        }


        // Any object launched this way is skipped by the scoring branches on later hits.
        obj.tag = "SecondHit";
            obj.GetComponent<Rigidbody>().AddForce(DinoCtrl_F.myScript.DinoMovement * speed);
         // Only the Rigidbody is destroyed, three seconds on, not the object. The object is then
         // static again under the SecondHit tag, which the last block of OnCollisionEnter handles.
         Destroy(obj.GetComponent<Rigidbody>(), 3f);

    }


}
