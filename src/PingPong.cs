/*
 * Starting startAfter seconds after each enable, scales the object by X and Y with iTween, looping
 * back and forth without end.
 */
using UnityEngine;

public class PingPong : MonoBehaviour {

	public iTween.EaseType effectType;
	public float X = 1.3f, Y = 1.3f, time = 0.3f,startAfter = 1f;
	
	void OnEnable(){
		Invoke("PingPongM", startAfter);
	}

	void PingPongM(){
        iTween.ScaleBy(gameObject, iTween.Hash("x", X, "y", Y, "time", time, "loopType", iTween.LoopType.pingPong,"islocal",true,"easeType",effectType));
	}
}
