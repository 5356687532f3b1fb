/*
 * Drives the player's dinosaur from keyboard and on-screen joystick input, moving and turning this
 * object's transform and setting the animation state on the chosen model's Dino_Obj. Awake reads
 * the selected dinosaur and the current level from PlayerPrefs, activates that model, places its
 * parent at the level's spawn point, and schedules joystick setup. Start then snaps the camera to
 * the model's first camera point. Update stops while GameTimerHandler reports a failed level.
 * Otherwise it turns vertical input into MoveDir and copies it to DinoMovement each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class DinoController : MonoBehaviour
{

    /// <summary>
    /// Static handle to the instance, assigned in Awake.
    /// </summary>
    public static DinoController myScript;

    Vector3 MoveDir;
    float MoveSpeed;
    float RotateSpeed;

    public Animator TempDino;

    public GameObject[] MyDino;

    public Vector3 DinoMovement;

    bool Is_Jump;

    /// <summary>
    /// Index into MyDino, taken from the SelectedDino preference, so it must be a valid index for
    /// that array.
    /// </summary>
    public int DinoCount;

    public GameObject Sound_FootStep;

    public Text MyHelpText;

    public GameObject MyCameraa;

    public Dino_Obj MainDino_player;


    public GameObject MyDinoPlaces;


    /// <summary>
    /// Static reference to the joystick currently shown. Both UpdateJoyStickOnStart and
    /// UpdateJoystickPos set it.
    /// </summary>
    public static GameObject Joystick;

    void Awake()
    {
        myScript = this;
        Forward_speed = CnControls.CnInputManager.GetAxis("Vertical");
        DinoCount = PlayerPrefs.GetInt(MyGameprefs.SelectedDino);
        MainDino_player = MyDino[DinoCount].GetComponent<Dino_Obj>();
        MyDino[DinoCount].gameObject.SetActive(true);
        // Spawn points are the children of MyDinoPlaces in level order: level 1 uses child 0,
        // level 2 uses child 1. The stored level must therefore lie between 1 and the child count.
        GameObject SpawnObj = MyDinoPlaces.transform.GetChild(PlayerPrefs.GetInt(MyGameprefs.Current1Level) - 1).gameObject;
        SpawnObj.SetActive(true);
        MyDino[DinoCount].transform.parent.transform.position = SpawnObj.transform.position;
        // Only level 1 takes the spawn point's rotation; other levels keep the rig's scene
        // rotation.
        if (PlayerPrefs.GetInt(MyGameprefs.Current1Level) == 1)
        {
            MyDino[DinoCount].transform.parent.transform.rotation = SpawnObj.transform.rotation;
        }

        // Joystick setup runs 0.5 s after Awake, so GamePlayScript.mee and both joystick objects
        // must exist by then.
        Invoke("UpdateJoyStickOnStart", .5f);

    }

    void Start()
    {

        MoveSpeed = 10f;
        Is_Jump = false;
        Input.multiTouchEnabled = true;
        MyCameraa.transform.position = MyDino[DinoCount].GetComponent<Dino_Obj>().CamPos[0].transform.position;
        MyCameraa.transform.rotation = MyDino[DinoCount].GetComponent<Dino_Obj>().CamPos[0].transform.rotation;
    }

    void FootStep()
    {
        Sound_FootStep.GetComponent<AudioSource>().Play();
    }

    void Update()
    {

        if (GameTimerHandler.myScript.Is_LevelFail == true)
        {
            return;

        }



        // MoveDir lies along this object's local right axis, scaled by the vertical axis and
        // MoveSpeed. Full forward (1.0) gives length 10 along local +X, and full back gives -10.
        // Every movement method below translates by a fraction of it.
        MoveDir = CnControls.CnInputManager.GetAxis("Vertical") * transform.TransformDirection(Vector3.right) * MoveSpeed;
        VerticalForce = CnControls.CnInputManager.GetAxis("Vertical");
        HorizontalForce = CnControls.CnInputManager.GetAxis("Horizontal");
        // Vertical input falls into bands: 0.1 to 0.7 walks, above 0.7 runs, and below -0.1 walks
        // back. Values between -0.1 and 0.1 do nothing. The up arrow passes both this test and the
        // run test, so it walks and runs in the same frame.
        if (Input.GetKey(KeyCode.UpArrow) || (CnControls.CnInputManager.GetAxis("Vertical") > 0.1f && CnControls.CnInputManager.GetAxis("Vertical") < .7f))
        {
            Forward_speed = CnControls.CnInputManager.GetAxis("Vertical");
            WalkForward();
            // IsForward keeps its last value after input stops, and it picks how the horizontal
            // branches below turn the dinosaur.
            IsForward = true;
            if (!Sound_FootStep.GetComponent<AudioSource>().isPlaying)
            {
                Invoke("FootStep", 0.1f);
            }
        }

        if (Input.GetKey(KeyCode.UpArrow) || CnControls.CnInputManager.GetAxis("Vertical") > .7f)
        {
            Forward_speed = CnControls.CnInputManager.GetAxis("Vertical");
            RunForward();
        }

        if (Input.GetKey(KeyCode.DownArrow) || CnControls.CnInputManager.GetAxis("Vertical") < -0.1f)
        {
            IsForward = false;
            WalkBackward();

        }

        // While moving forward, a strong turn (beyond ±0.35) also runs forward, so steering hard
        // adds forward movement.
        if (IsForward == true)
        {
            if (Input.GetKey(KeyCode.LeftArrow) || CnControls.CnInputManager.GetAxis("Horizontal") < -0.1f)
            {
                if (CnControls.CnInputManager.GetAxis("Horizontal") < -0.35f)
                {
                    RunForward();
                }

                MoveLeft();
            }
        }
        if (IsForward == true)
        {
            if (Input.GetKey(KeyCode.RightArrow) || CnControls.CnInputManager.GetAxis("Horizontal") > 0.1f)
            {
                if (CnControls.CnInputManager.GetAxis("Horizontal") > 0.35f)
                {
                    RunForward();
                }

                MoveRight();
            }
        }

        // When moving back, both directions go through MoveRight. The turn direction still follows
        // the sign of HorizontalForce, which MoveRight flips because IsForward is false.
        if (IsForward == false)
        {
            if (Input.GetKey(KeyCode.LeftArrow) || CnControls.CnInputManager.GetAxis("Horizontal") < -.1f)
            {
                MoveRight();
            }
        }

        if (IsForward == false)
        {
            if (Input.GetKey(KeyCode.RightArrow) || CnControls.CnInputManager.GetAxis("Horizontal") > 0.1f)
            {
                MoveRight();
            }

        }



        if (Input.GetKeyDown(KeyCode.Space))
        {
            JumpUp();
            Is_Jump = true;
        }

        // Runs after the movement branches, so in a frame with no key held, Idle overrides any
        // Walk or Run set above.
        if (Input.anyKey == false)
        {
            MyDino[DinoCount].gameObject.GetComponent<Dino_Obj>().dinoState = Dino_Obj.DinoState.Idle;
        }

        if (Input.GetMouseButtonDown(0))
        {
            ButtonEvent_Down(Input.mousePosition);

        }
        if (CrossPlatformInput.GetButtonDown("Jump") == true)
        {
            JumpUp();
            Is_Jump = true;
        }
     
        // Copied last so readers of DinoMovement see this frame's MoveDir. On a failed level the
        // early return leaves the previous value in place.
        DinoMovement = MoveDir;


    }
    public void MakeIdle()
    {
        MyDino[DinoCount].gameObject.GetComponent<Dino_Obj>().dinoState = Dino_Obj.DinoState.Idle;
    }

    public void JumpFromButton()
    {
        JumpUp();
        Is_Jump = true;
    }

    void ButtonEvent_Down(Vector2 Pos)
    {
    }
    void ButtonEvent_Up()
    {
    }

    void WalkForward()
    {

        transform.Translate(0.9f * MoveDir * Time.deltaTime, Space.World);
        if (!Is_Jump)
        {

            MyDino[DinoCount].gameObject.GetComponent<Dino_Obj>().dinoState = Dino_Obj.DinoState.Walk;
        }
    }

    void RunForward()
    {
        // Run speed scales with the axis. At Vertical 0.9, MoveDir has length 9, so the step is
        // 0.9 × 1.5 × 9 = 12.15 units per second, against 0.9 × 9 = 8.1 when walking.
        transform.Translate(Forward_speed * 1.5f * MoveDir * Time.deltaTime, Space.World);
        if (!Is_Jump)
        {
            // Model index 3 moves at run speed but keeps its current animation state.
            if (DinoCount != 3)
            {
                MyDino[DinoCount].gameObject.GetComponent<Dino_Obj>().dinoState = Dino_Obj.DinoState.Run;
            }
        }
    }

    void WalkBackward()
    {
        transform.Translate(0.5f * MoveDir * Time.deltaTime, Space.World);

        MyDino[DinoCount].gameObject.GetComponent<Dino_Obj>().dinoState = Dino_Obj.DinoState.Walk;
    }
    float VerticalForce;
    float HorizontalForce;
    void MoveLeft(int _rot = 70)
    {
        // Turn rate follows the horizontal axis. For example, -0.5 gives RotateSpeed -15, turning
        // 15 degrees per second while moving forward. The sign is flipped when IsForward is false.
        RotateSpeed = HorizontalForce * 30f;

        if (!IsForward)
        {
            transform.Rotate(new Vector3(0f, (-RotateSpeed) * Time.deltaTime, 0f));
        }
        else
        {
            transform.Rotate(new Vector3(0f, (RotateSpeed) * Time.deltaTime, 0f));
        }
        // Writes the raw axes and the turn rate to MyHelpText on every turning frame.
        MyHelpText.text = CnControls.CnInputManager.GetAxis("Vertical") + "  :: " + CnControls.CnInputManager.GetAxis("Horizontal") + " ::: " + RotateSpeed;
    }

    void MoveRight(int _rot = 70)
    {
        RotateSpeed = HorizontalForce * 30f;
        if (!IsForward)
        {
            transform.Rotate(new Vector3(0f, (-RotateSpeed) * Time.deltaTime, 0f));
        }
        else
        {
            transform.Rotate(new Vector3(0f, (RotateSpeed) * Time.deltaTime, 0f));
        }
        MyHelpText.text = CnControls.CnInputManager.GetAxis("Vertical") + "  :: " + CnControls.CnInputManager.GetAxis("Horizontal") + " ::: " + RotateSpeed;
    }


    /// <summary>
    /// Ignored while Is_Jump is set. Callers set Is_Jump right after calling, and JumpFalse clears
    /// it one second later. That allows at most one jump per second and stops WalkForward and
    /// RunForward from changing the state during that second.
    /// </summary>
    void JumpUp()
    {



        if (Is_Jump)
            return;

        // Needs a Rigidbody on this object. The impulse raises upward speed by 3000 divided by the
        // body's mass.
        GetComponent<Rigidbody>().AddForce(Vector3.up * 3000, ForceMode.Impulse);
        Invoke("JumpFalse", 1f);

    }
    void JumpFalse()
    {
        Is_Jump = false;
    }

    /// <summary>
    /// Any Wall this body touches gets a Rigidbody if it lacks one, so walls only become physical
    /// once touched.
    /// </summary>
    void OnCollisionEnter(Collision obj)
    {
        if (obj.gameObject.tag == "Wall")
        {

            if (!obj.gameObject.GetComponent<Rigidbody>())
            {

                obj.gameObject.AddComponent<Rigidbody>();
            }
        }
    }

    bool IsForward;
    float Forward_speed;

    public void DieAnimation()
    {

    }
    //JOYSTICK CALLS

    void UpdateJoyStickOnStart()
    {
        // A preference value of 0 shows the left joystick, and any other value shows the right
        // one. UpdateJoystickPos repeats the same choice and can be called statically from
        // elsewhere.
        if (PlayerPrefs.GetInt(MyGameprefs.LeftHandControls) == 0)
        {
            GamePlayScript.mee.leftJoyStick.SetActive(true);
            GamePlayScript.mee.rightJoyStick.SetActive(false);
            Joystick = GamePlayScript.mee.leftJoyStick;
        }
        else
        {
            GamePlayScript.mee.leftJoyStick.SetActive(false);
            GamePlayScript.mee.rightJoyStick.SetActive(true);
            Joystick = GamePlayScript.mee.rightJoyStick;
        }

    }

    public static void UpdateJoystickPos()
    {
        if (PlayerPrefs.GetInt(MyGameprefs.LeftHandControls) == 0)
        {
            GamePlayScript.mee.leftJoyStick.SetActive(true);
            GamePlayScript.mee.rightJoyStick.SetActive(false);
            Joystick = GamePlayScript.mee.leftJoyStick;
        }
        else
        {
            GamePlayScript.mee.leftJoyStick.SetActive(false);
            GamePlayScript.mee.rightJoyStick.SetActive(true);
            Joystick = GamePlayScript.mee.rightJoyStick;
        }
    }

    //END
}
