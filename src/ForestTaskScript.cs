using UnityEngine;

/// <summary>
/// The forest level's goals, one Count_ per kind, and the targets done so far, which DinoCollider_F
/// raises.
/// </summary>
public class ForestTaskScript : MonoBehaviour
{
    public static ForestTaskScript myScript;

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

    public int TargetCountDone;

    void Awake()
    {
        myScript = this;
    }
}
