// Replacement for the iTween tweening library: ValueTo and ScaleBy as the scripts call them, run on
// the engine stand-in's frames.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        easeOutQuad,
    }

    public enum LoopType
    {
        pingPong,
    }

    Hashtable args;
    bool scaling;
    Vector3 fromScale, toScale;
    float elapsed;

    // Keys are read without regard to case ("easetype" and "easeType" alike).
    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i < args.Length; i += 2)
            hash[((string)args[i]).ToLower()] = args[i + 1];
        return hash;
    }

    // Moves a value from "from" to "to" over "time" after "delay", sending it to "onupdate" on
    // "onupdatetarget" every frame.
    public static void ValueTo(GameObject target, Hashtable args)
    {
        target.AddComponent<iTween>().args = args;
    }

    // Multiplies the local scale by "x" and "y" over "time"; with a loop type it goes back and forth.
    public static void ScaleBy(GameObject target, Hashtable args)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.args = args;
        tween.scaling = true;
        tween.fromScale = target.transform.localScale;
        tween.toScale = new Vector3(tween.fromScale.x * tween.Get("x", 1), tween.fromScale.y * tween.Get("y", 1), tween.fromScale.z * tween.Get("z", 1));
    }

    float Get(string key, float fallback) => args.Contains(key) ? Convert.ToSingle(args[key]) : fallback;

    void Update()
    {
        elapsed += Time.deltaTime;
        float t = (elapsed - Get("delay", 0)) / Get("time", 1);
        if (t < 0)
            return;
        bool looping = args.Contains("looptype");
        t = looping ? 1 - Math.Abs(t % 2 - 1) : Math.Min(t, 1);
        // easeOutQuad, the one ease the scripts name.
        float eased = 1 - (1 - t) * (1 - t);
        if (scaling)
            transform.localScale = fromScale + (toScale - fromScale) * eased;
        else
            ((GameObject)args["onupdatetarget"]).SendMessage((string)args["onupdate"], Get("from", 0) + (Get("to", 1) - Get("from", 0)) * eased);
        if (!looping && t >= 1)
            Destroy(this);
    }
}
