/*
 * Positions a mission marker and a radar pointer. Each frame, it keeps the pointer at the player's
 * ground position and aims it at the marker. When MainIconMoveOut is set, Start unparents both
 * objects so they stay fixed in world space instead of following this object. The pointer's nested
 * sprite is hidden while the player is within 60 units of the marker.
 */
using UnityEngine;

public class RadarHandler : MonoBehaviour {


    public GameObject RadarRef, MissionIcon;
    public bool NeedRadarIcon;
    public bool MainIconMoveOut = true;
    public float ScaleVal = 10f;

	void Start () {
        ShowLocationIcon();
	}
	
    void ShowLocationIcon()
    {
        if(NeedRadarIcon )
        {
            if(MainIconMoveOut)
            {
                MissionIcon.transform.parent = null;
                // A 90-degree X rotation lays the icon flat, and its height is fixed at 2 so it
                // sits at the same level as the pointer.
                MissionIcon.transform.rotation = Quaternion.Euler(90, 0, 0);
                MissionIcon.transform.position = new Vector3(transform.position.x, 2, transform.position.z);
                MissionIcon.transform.localScale = Vector3.one * 5f;
                RadarRef.transform.parent = null;
            }
            else
            {
                MissionIcon.transform.localScale = Vector3.one * ScaleVal;
            }
            
            
        }
    }

	void Update () {
		if(NeedRadarIcon)
        {
            updateLocationMission();
        }
	}
    void updateLocationMission()
    {

        RadarRef.transform.position = new Vector3(DinoController.myScript.MainDino_player.gameObject.transform.position.x, 2, DinoController.myScript.MainDino_player.gameObject.transform.position.z);
        RadarRef.transform.LookAt(MissionIcon.transform);
        float dist = Vector3.Distance(MissionIcon.transform.position, RadarRef.transform.position);

        // With MainIconMoveOut both objects sit at height 2, so this distance is purely
        // horizontal. For example, a marker 50 units away hides the sprite, and one 61 units away
        // shows it.
        if (dist <= 60)
        {
            RadarRef.transform.GetChild(0).GetChild(0).gameObject.GetComponent<SpriteRenderer>().enabled = false;
        }
        else
        {
            RadarRef.transform.GetChild(0).GetChild(0).gameObject.GetComponent<SpriteRenderer>().enabled = true;
        }
      
    }
}
