/*
 * Spins the selected menu dinosaur and its base at autoRotSpeed, lets a horizontal drag rotate the
 * dinosaur, and treats a release without dragging as a Play button press. The static mee refers to
 * the most recently awakened instance.
 */
using UnityEngine;

public class RotateDinoWithDrag : MonoBehaviour
{
    public static RotateDinoWithDrag mee;
    public float rotSpeed = 10;
    public float autoRotSpeed;
    Vector3 lastMousePosition;
    bool isDraged;
    public bool isDragged, isClicked, playClicked;
    public GameObject Target,DinoBase;

    void Awake()
    {
        mee = this;
    }
    void Update()
    {
        // Target is re-read each frame, so rotation always applies to whichever dinosaur DinoCount
        // currently selects.
        Target = MenuScript.myScript.Dinosaurs[MenuScript.myScript.DinoCount];
        Target.transform.Rotate(Vector3.up * autoRotSpeed * Time.deltaTime);
        DinoBase.transform.Rotate(Vector3.up * autoRotSpeed * Time.deltaTime);
    }

    void OnMouseDown()
    {
        lastMousePosition = Input.mousePosition;
    }

    private void OnMouseUp()
    {
       isClicked = true;
        if(isClicked && !isDraged)
        {
            Debug.Log("Play btn is clicked ");
            if(MenuScript.myScript.PlayBtn.activeInHierarchy)
            {
                MenuScript.myScript.PlayBtnClicked();
               
            }
        }
        // This is cleared after every release so that the next press starts out as a possible
        // click.
        isDraged = false;
    }
    void OnMouseDrag()
    {
        Debug.Log("OnMouseDrag");
        float rotX = Input.GetAxis("Mouse X") * rotSpeed * Mathf.Deg2Rad;
        Target.transform.RotateAround(Vector3.up, -rotX);
        // Moving more than 10 pixels from the press point counts as a drag, and the release then
        // skips PlayBtnClicked.
        if((Input.mousePosition - lastMousePosition).magnitude > 10f)
        {
            isDraged = true;
        }
    }
}
