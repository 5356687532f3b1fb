/*
 * Moves a dinosaur model from keyboard and CrossPlatformInput axes and plays its legacy Animation
 * clips by cross-fading between IdleNew, WalkNew and RunNew. Each Update rebuilds MoveDir from the
 * vertical axis and publishes it as DinoMovement, which DinoCollider_F uses to push the objects it
 * hits. Jumps apply an upward impulse and are then blocked for one second by Is_Jump.
 */
using UnityEngine;

public class DinoCtrl_F : MonoBehaviour {

    public static DinoCtrl_F myScript;

	Vector3 MoveDir;
	float MoveSpeed;
	float RotateSpeed;

	public GameObject[] MyDino;

	public Vector3 DinoMovement;

    bool Is_Jump;
    public int DinoCount;
    public GameObject Sound_FootStep;


    void Awake()
    {
        myScript = this;
        // The index is fixed at 0, so only MyDino[0] is activated and animated, and the array
        // needs at least one entry.
        DinoCount = 0;
        MyDino[DinoCount].gameObject.SetActive(true);
    }
	void Start () {

		MoveSpeed = 10f;
		Is_Jump = false;
		Input.multiTouchEnabled = true;

	}
    void FootStep()
    {
    }

	void Update () {
		
		MoveDir = CrossPlatformInput.GetAxis ("Vertical") * transform.TransformDirection (Vector3.right) * MoveSpeed;
		
		// The walk band here is 0.1 to 0.9 and running starts above 0.9. The up arrow meets both
		// tests and does both in one frame.
		if (Input.GetKey (KeyCode.UpArrow)  || (CrossPlatformInput.GetAxis ("Vertical")>0.1f && CrossPlatformInput.GetAxis ("Vertical") <0.9f ))
		{
			WalkForward();
		}

		if (Input.GetKey (KeyCode.UpArrow) || CrossPlatformInput.GetAxis ("Vertical") > .9f) 
		{
			RunForward();
		}

		if (Input.GetKey (KeyCode.DownArrow)  || CrossPlatformInput.GetAxis ("Vertical") <-0.1f)
		{
			WalkBackward();
		}

		// Turning is a fixed 40 degrees per second however far the stick is pushed, and it ignores
		// whether the dinosaur moves forward or back.
		if (Input.GetKey (KeyCode.LeftArrow) || CrossPlatformInput.GetAxis ("Horizontal")<-0.2f) 
		{
			MoveLeft();
		}

		if (Input.GetKey (KeyCode.RightArrow) || CrossPlatformInput.GetAxis ("Horizontal") >0.2f) 
		{
			MoveRight();
		}

		
		if (Input.GetKeyDown(KeyCode.Space))
		{
            JumpUp();
            Is_Jump = true;
		}


		// With no key held, IdleNew fades in over 0.5 s and overrides the walk or run clip chosen
		// above in the same frame.
		if (Input.anyKey == false) 
		{
			MyDino[DinoCount].gameObject.GetComponent<Animation>().CrossFade ("IdleNew", 0.5f);
		}

		//MAIN
		if(Input.GetMouseButtonDown(0))
		{
			ButtonEvent_Down(Input.mousePosition);

		}
		
        if (CrossPlatformInput.GetButtonDown("Jump") == true)
        {
            JumpUp();
            Is_Jump = true;
        }
        //END MAIN
        
        DinoMovement = MoveDir;

	}
    public void MakeIdle()
    {
        MyDino[DinoCount].gameObject.GetComponent<Animation>().CrossFade("IdleNew", 0.5f);
    }

    public void JumpFromButton()
    {
        JumpUp();
        Is_Jump = true;
    }

	void ButtonEvent_Down(Vector2 Pos )
	{
	}
	void ButtonEvent_Up()
	{
	}

	void WalkForward()
	{
		
		// Walking covers 0.75 of MoveDir per second, so full stick (length 10) gives 7.5 units per
		// second.
		transform.Translate (0.75f * MoveDir * Time.deltaTime, Space.World);
		if (!Is_Jump)
		{
			MyDino[DinoCount].gameObject.GetComponent<Animation>()["WalkNew"].speed = 1;
			MyDino[DinoCount].gameObject.GetComponent<Animation>().CrossFade ("WalkNew");

		}
		
	}

	void RunForward()
	{
        // Running covers 1.25 of MoveDir per second, 12.5 units per second at full stick. The up
        // arrow also walks in the same frame, adding 0.75 more.
        transform.Translate (1.25f * MoveDir * Time.deltaTime, Space.World);
		if (!Is_Jump) 
		{
			// Model index 3 never cross-fades to RunNew, although with the fixed index of 0 this
			// test always passes.
			if (DinoCount != 3) {
				
				MyDino[DinoCount].gameObject.GetComponent<Animation>().CrossFade ("RunNew");
			}
		}
	}
	
	void WalkBackward()
	{
		transform.Translate (0.5f * MoveDir * Time.deltaTime, Space.World);
		MyDino[DinoCount].gameObject.GetComponent<Animation>().CrossFade ("WalkNew");
        // WalkNew plays backward here; WalkForward sets its speed back to 1.
        MyDino[DinoCount].gameObject.GetComponent<Animation>()["WalkNew"].speed = -1;

    }
	void MoveLeft()
	{
		RotateSpeed = 40f;
		
		transform.Rotate (new Vector3 (0f, (-RotateSpeed) * Time.deltaTime,0f ));
	}
	
	void MoveRight()
	{
		RotateSpeed = 40f;
		transform.Rotate (new Vector3 (0f, (RotateSpeed) * Time.deltaTime,0f ));
	}


	void JumpUp()
	{

        // Is_Jump blocks a second impulse until JumpFalse runs one second later.
        if (Is_Jump)
            return;

		GetComponent<Rigidbody>().AddForce (Vector3.up * 3000, ForceMode.Impulse);
		Invoke ("JumpFalse", 1f);
		
	}
	void JumpFalse()
	{
		Is_Jump = false;
	}

		

	void OnCollisionEnter(Collision obj)
	{
		if (obj.gameObject.tag == "Wall") 
		{
			
			if (!obj.gameObject.GetComponent <Rigidbody>()) 
			{
				
				obj.gameObject.AddComponent <Rigidbody>();
			}		
		}
	}

    public void DieAnimation()
    {
        MyDino[DinoCount].gameObject.GetComponent<Animation>().CrossFade("RunNew");
    }
}
