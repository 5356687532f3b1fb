/*
 * Keeps two hand-control toggles in step with a saved PlayerPrefs integer, where 0 selects the
 * left layout and 1 the right. OnEnable reads the saved value and sets the toggles. ToggleChanged
 * writes the other hand's value. After every change, DinoController.UpdateJoystickPos is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class PauseScript : MonoBehaviour {

    public Toggle LeftHandToggle, rightHandToggle;

    /// <summary>
    /// A value of 0 means the next ToggleChanged switches to left, and 1 means it switches to
    /// right.
    /// </summary>
    int controlsIndex;

    void OnEnable () {

        Debug.Log("int is : " + PlayerPrefs.GetInt(MyGameprefs.LeftHandControls));
       // A missing key reads as 0, so the left layout is the default. Any value other than 0 or 1
       // matches neither branch, which leaves the toggles as they are and controlsIndex at 0.
       if (PlayerPrefs.GetInt(MyGameprefs.LeftHandControls) == 0)
        {
            Debug.Log("left on " );
            LeftHandToggle.isOn = true;
            rightHandToggle.isOn = false;
            DinoController.UpdateJoystickPos();
            controlsIndex = 1;

        }
       else if (PlayerPrefs.GetInt(MyGameprefs.LeftHandControls) == 1)
        {
            Debug.Log("right on ");
            rightHandToggle.isOn = true;
            LeftHandToggle.isOn = false;
            DinoController.UpdateJoystickPos();
            controlsIndex = 0;
        }
    }

    public void ToggleChanged(bool newValue)
    {
        Debug.Log("int is in change control : " + PlayerPrefs.GetInt(MyGameprefs.LeftHandControls));
        Debug.Log("Value : "+ controlsIndex);
        // The layout chosen depends only on controlsIndex, which OnEnable sets to the other hand
        // than the saved one and which flips on every call, so successive calls alternate.
        if(  controlsIndex == 0)
        {
            

            PlayerPrefs.SetInt(MyGameprefs.LeftHandControls, 0);
            rightHandToggle.isOn = false;
            LeftHandToggle.isOn = true;
            DinoController.UpdateJoystickPos();
            controlsIndex = 1;
        }
       else  if (controlsIndex == 1)
        {
          
            PlayerPrefs.SetInt(MyGameprefs.LeftHandControls, 1);
                LeftHandToggle.isOn = false;
                rightHandToggle.isOn = true;
            DinoController.UpdateJoystickPos();
            controlsIndex = 0;

        }
    }
   
}
