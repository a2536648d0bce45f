/*
 * Runs a single level: it works out the level number from the scene's build index, loads saved
 * progress through dataStorage, and reads the saved control scheme and music setting. For the
 * first five seconds the player is held at its start position. StartBlind then instantiates the
 * blind object, plus a blind grid on levels below 81, and unlocks movement. Each frame, Update
 * turns Escape into pause toggles and turns swipes or screen taps into calls on PlayerMovement.
 * The public hasWon stops input, moves the blind objects away, records completion, saves and loads
 * the next scene after two seconds, while increaseTries and getTryCount keep a per-level try count
 * in the saved data and on screen. The flags canPlayerMove, blindUp, inPause, justOutOfPause and
 * gameOver are shared state that Update, the coroutines and the pause methods read and write, so
 * the order in which they change decides when input is accepted.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using static DataHog;
using UnityEngine.UI;

/// <summary>
/// The scene must hold objects tagged Player and Objective, with a PlayerMovement on the player and
/// an AudioSource on this object. The Text fields, pauseScreen, blind and fadeUp must be assigned
/// in the inspector, because Start and StartBlind use them before anything else sets them.
/// </summary>
public class GameMaster : MonoBehaviour
{

    /// <summary>
    /// Cached objective coordinates, written only by getObjX and getObjY, so they hold whatever
    /// position the objective had at the last of those calls.
    /// </summary>
    private float objPositionX;
    private float objPositionY;
    /// <summary>
    /// Player position captured in Start. While movement is locked and the game is not paused,
    /// Update writes the player back to this point every frame.
    /// </summary>
    private float playerStartX;
    private float playerStartY;
    /// <summary>
    /// Tap-mode boundaries in screen pixels, computed once in Start from the screen size at that
    /// moment and never recomputed afterward.
    /// </summary>
    private float leftTapLimit;
    private float rightTapLimit;
    /// <summary>
    /// Half the screen height. In tap mode, a tap outside the side strips moves up when it lands at
    /// or above this value and down when it lands below it.
    /// </summary>
    private float vertTapLimit;
    public GameObject objective;
    public GameObject player;
    public GameObject blind;
    public GameObject blindGrid;
    public GameObject pauseScreen;
    /// <summary>
    /// Replaced in Start by the PlayerMovement found on the object tagged Player, so an inspector
    /// value here is not kept.
    /// </summary>
    public PlayerMovement playerMove;
    public FadeUpText fadeUp;
    /// <summary>
    /// The level number, from 1 to 100 in normal use. It selects which lvN fields the completion
    /// and try methods touch, and which levels end a block in NextLevel.
    /// </summary>
    private int sceneIndex;
    /// <summary>
    /// False until the five-second wait in StartBlind ends. Both input branches in Update and the
    /// position pinning depend on it.
    /// </summary>
    private bool canPlayerMove;
    /// <summary>
    /// Set once by hasWon and never cleared in this scene. After it is set, Update ignores swipes,
    /// taps and Escape.
    /// </summary>
    private bool gameOver;
    /// <summary>
    /// A copy of dataStorage.musicOn taken once in Start. A later change to the saved setting does
    /// not affect the finish sound in this scene.
    /// </summary>
    private bool canPlayMusic;
    /// <summary>
    /// True selects swipe input and false selects tap input. Start and stopPause both copy it from
    /// dataStorage.
    /// </summary>
    private bool controls;
    /// <summary>
    /// Set by startPause and cleared by stopPause. While it is true, Update skips position pinning
    /// and all movement input, and StartBlind does not unlock movement.
    /// </summary>
    private bool inPause;
    /// <summary>
    /// Starts true so that a stopPause arriving before StartBlind finishes does not unlock movement
    /// early. StartBlind clears it only after its wait.
    /// </summary>
    private bool blindUp = true;
    /// <summary>
    /// True for 0.25 s after stopPause. While it is set, the swipe branch ignores button releases,
    /// so the release that ends a pause interaction is not read as a swipe.
    /// </summary>
    private bool justOutOfPause;
    /// <summary>
    /// False on levels 81 and up. It decides whether StartBlind spawns the grid and whether hasWon
    /// searches for it.
    /// </summary>
    private bool needBlind;
    /// <summary>
    /// Screen position of the last button press in swipe mode. The release position is measured
    /// against it.
    /// </summary>
    private Vector2 touchPosition;
    /// <summary>
    /// Screen position of the current press in tap mode, read on button-down only.
    /// </summary>
    private Vector2 mousePos;
    public Text levelText;
    public Text tryText;
    public Text controlText;
    /// <summary>
    /// Taken from this GameObject in Start and played once in hasWon when music is on.
    /// </summary>
    private AudioSource finishAudio;

    void Start()
    {
        // Hides the pause screen, so every level opens unpaused whatever state the object was
        // saved in.
        pauseScreen.SetActive(false);
        // Build indices 0 to 3 are not levels, so build index 4 maps to level 1. A scene at build
        // index 12 shows "Level 9" and reads and writes the lv9 fields.
        sceneIndex = SceneManager.GetActiveScene().buildIndex - 3;
        // Load must run before the reads of controls and musicOn and before getTryCount below,
        // because all of them read dataStorage, which comes through the static import of DataHog.
        dataStorage.Load();

        // Levels 81 and above run without the blind grid: StartBlind does not instantiate it and
        // hasWon does not search for it.
        if (sceneIndex >= 81)
        {
            needBlind = false;
        }
        else
        {
            needBlind = true;
        }

        // Copies the saved control scheme. The swipe and tap branches in Update read this field,
        // not dataStorage.
        controls = dataStorage.controls;

        // Screen.width and Screen.height are ints, so these divisions truncate before the result
        // is stored as a float. On a 1080 by 1920 screen, the left limit is 216, the right limit 4
        // × 216 = 864 and the vertical limit 960.
        leftTapLimit = Screen.width / 5;
        rightTapLimit = leftTapLimit * 4;
        vertTapLimit = Screen.height / 2;
        canPlayMusic = dataStorage.musicOn;
        // If no object in the scene has the Player tag, player is null and the GetComponent call
        // on the next line throws.
        player = GameObject.FindGameObjectWithTag("Player");
        playerMove = player.GetComponent<PlayerMovement>();
        // The finish sound must sit on the same GameObject as this component, because GetComponent
        // looks only here.
        finishAudio = GetComponent<AudioSource>();
        // The Objective tag is required as well, since getObjX and getObjY dereference objective
        // straight away.
        objective = GameObject.FindGameObjectWithTag("Objective");
        objPositionX = getObjX();
        objPositionY = getObjY();


        // The start position is captured before movement unlocks. Update uses it to hold the
        // player in place until StartBlind finishes.
        playerStartX = playerMove.getX(player);
        playerStartY = playerMove.getY(player);
        // Movement stays locked, and the player stays pinned, until StartBlind sets this field to
        // true.
        canPlayerMove = false;
        gameOver = false;
        // For example, build index 25 gives sceneIndex 22, so the label reads "Level" with "22" on
        // the next line.
        levelText.text = ("Level\n" + sceneIndex);
        
        // The label shows the scheme read at Start.
        if (controls)
        {
            controlText.text = ("Controls: Swipe");
        }
        else
        {
            controlText.text = ("Controls: Tap");
        }

        // Passes the field into a parameter that shares its name. The method only displays the
        // stored count and does not increment it.
        getTryCount(sceneIndex);

        // Runs as a coroutine so Start returns at once. Movement unlocks about five seconds later,
        // or at the first unpause after that if the game is paused when the wait ends.
        StartCoroutine(StartBlind());

    }

    void Update()
    {
        // While the game is unpaused and movement is locked, the player is snapped back to its
        // start point every frame, so anything that moves it before StartBlind finishes is undone.
        // While paused, this pinning is skipped.
        if (!inPause)
        {
            if (canPlayerMove == false)
            {
                player.transform.position = new Vector2(playerStartX, playerStartY);
            }
        }

        // Escape toggles the pause screen. Once hasWon has set gameOver, Escape does nothing for
        // the rest of the scene.
        if (Input.GetKeyDown(KeyCode.Escape) && gameOver == false)
        {
            if (inPause)
            {
                stopPause();
            }
            else
            {
                startPause();
            }
        }

        // Swipe mode. The press only records a point, and the move is chosen on release.
        if (controls && !inPause && canPlayerMove && !gameOver)
        {
            if (Input.GetMouseButtonDown(0))
            {
                // Saves the press point as the swipe origin. The comparison on release depends on
                // this having run on the matching press.
                touchPosition = Input.mousePosition;
            }
            else if (Input.GetMouseButtonUp(0) && !justOutOfPause)
            {
                // The delta is start minus end, so its signs are the opposite of the drag
                // direction: dragging right gives a negative x.
                Vector2 _delta = new Vector2(touchPosition.x - Input.mousePosition.x, touchPosition.y - Input.mousePosition.y);

                // A drag counts only if it moves strictly more than 70 pixels on at least one
                // axis. Shorter drags are ignored.
                if (Mathf.Abs(_delta.x) > 70 || Mathf.Abs(_delta.y) > 70)
                {
                    // The larger axis decides the move. Equal magnitudes match neither branch, so
                    // no move is made. For example, press at (100, 400) and release at (300, 450):
                    // the delta is (-200, -50), x dominates and is negative, so the player moves
                    // right.
                    if (Mathf.Abs(_delta.x) > Mathf.Abs(_delta.y))
                    {
                        if (_delta.x < 0)
                        {
                            playerMove.right();
                        }
                        else
                        {
                            playerMove.left();
                        }
                    }
                    else if (Mathf.Abs(_delta.y) > Mathf.Abs(_delta.x))
                    {
                        // Input.mousePosition has y growing upward, so releasing above the press
                        // point makes delta.y negative and moves up.
                        if (_delta.y < 0)
                        {
                            playerMove.up();
                        }
                        else
                        {
                            playerMove.down();
                        }
                    }
                }
            }
        }

        // Tap mode acts on the press itself and never looks at the release, so justOutOfPause has
        // no effect here.
        if (!controls && !inPause && canPlayerMove && !gameOver)
        {
            if (Input.GetMouseButtonDown(0))
            {
                mousePos = Input.mousePosition;

                // Input.mousePosition has its origin at the bottom left, so this check skips a 170
                // by 170 pixel square in the bottom-right corner: taps there move nothing.
                if (mousePos.x >= Screen.width - 170 && mousePos.y <= 170)
                {
                    return;
                }
                // The half-screen split uses integer division, and the exact middle column belongs
                // to the left half.
                if (mousePos.x <= (Screen.width / 2))
                {
                    // In the left half, the outer fifth moves left, and the rest of the half is
                    // split by vertTapLimit into up and down.
                    if (mousePos.x <= leftTapLimit)
                    {
                        playerMove.left();
                    }
                    else if (mousePos.y >= vertTapLimit)
                    {
                        playerMove.up();
                    }
                    else
                    {
                        playerMove.down();
                    }
                }
                else if (mousePos.x > (Screen.width / 2))
                {
                    // Worked on a 1080 by 1920 screen: a tap at (1000, 500) has x ≥ 864 and moves
                    // right; a tap at (700, 1200) is inside the strips and at or above 960, so it
                    // moves up; a tap at (700, 300) moves down.
                    if (mousePos.x >= rightTapLimit)
                    {
                        playerMove.right();
                    }
                    else if (mousePos.y >= vertTapLimit)
                    {
                        playerMove.up();
                    }
                    else
                    {
                        playerMove.down();
                    }
                }
            }
        }
    }

    public void hasWon()
    {
        // Depends on the music setting copied in Start, not on the current saved value.
        if (canPlayMusic == true)
        {
            finishAudio.Play();
        }
        // Setting gameOver first means that, from then on, Update takes no taps, swipes or Escape,
        // and the player cannot move during the two-second wait before the next scene.
        gameOver = true;
        // Searches the scene for an object tagged Blind and replaces the inspector reference with
        // it. If nothing carries the tag, blind is null and the position write below throws.
        blind = GameObject.FindGameObjectWithTag("Blind");
        if (needBlind == true)
        {
            // The grid is searched for only on levels that spawned one. The null check below
            // covers a search that finds nothing.
            blindGrid = GameObject.FindGameObjectWithTag("BlindGrid");
        }
        // Moves the blind objects to (100, 100) instead of destroying them. They stay there until
        // NextLevel loads another scene.
        blind.transform.position = new Vector2(100, 100);
        if (blindGrid != null)
        {
            blindGrid.transform.position = new Vector2(100, 100);
        }
        // Starts the end-of-level text on the FadeUpText component assigned in the inspector.
        fadeUp.fadeUpEndText();
        // The completion flag is set in memory first, so the Save that follows writes it together
        // with the current try counts before the scene changes.
        completionCounter();
        dataStorage.Save();
        // Loads the next scene after a two-second delay. gameOver stays set until this scene
        // unloads.
        StartCoroutine(NextLevel());
    }

    IEnumerator StartBlind()
    {
        // Set again here so that blindUp is true for the whole wait, whatever its value before.
        blindUp = true;
        // WaitForSeconds uses scaled time, and startPause does not change Time.timeScale, so the
        // five seconds keep counting while the pause screen is up.
        yield return new WaitForSeconds(5f);
        // Copies whatever blind refers to at this moment, which is the inspector-assigned object
        // because hasWon has not run yet.
        Instantiate(blind);
        if (needBlind == true)
        {
            Instantiate(blindGrid);
        }


        // If the game is paused when the wait ends, movement stays locked. stopPause unlocks it
        // later, because blindUp is cleared just below.
        if (!inPause)
        {
            canPlayerMove = true;
        }
        blindUp = false;
    }

    /// <summary>
    /// Levels 10, 20, and so on up to 100 end a block of ten and return to level select. Every other
    /// level loads the next build index, so scenes must be ordered by level in the build settings.
    /// </summary>
    IEnumerator NextLevel()
    {
        yield return new WaitForSeconds(2f);
        // For example, level 37 at build index 40 matches none of these values and loads build
        // index 41, which is level 38. Level 100 goes to LevelSelect. A sceneIndex above 100 would
        // still load the next build index.
        if (sceneIndex != 10 && sceneIndex != 20 && sceneIndex != 30 && sceneIndex != 40 && sceneIndex != 50 && sceneIndex != 60 && sceneIndex != 70 && sceneIndex != 80 && sceneIndex != 90 && sceneIndex != 100)
        {
            // Uses the raw build index, not sceneIndex, so the existing 3-index offset is kept
            // automatically.
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
        }
        else
        {
            // Loads by name, so a scene called LevelSelect must be included in the build.
            SceneManager.LoadScene("LevelSelect");
        }

    }

    /// <summary>
    /// Each stopPause starts its own copy of this coroutine. When the player unpauses several times
    /// within 0.25 s, the first copy to finish clears the flag, so suppression can end sooner than
    /// 0.25 s after the last unpause.
    /// </summary>
    IEnumerator swipePause()
    {
        justOutOfPause = true;
        yield return new WaitForSeconds(0.25f);
        justOutOfPause = false;
    }

    /// <summary>
    /// Reports canPlayerMove: false during the opening wait and true once StartBlind or stopPause
    /// has unlocked movement. Pausing does not reset it.
    /// </summary>
    public bool canMove()
    {
        return canPlayerMove;
    }

    /// <summary>
    /// Reports whether hasWon has run in this scene. The value never returns to false before the
    /// next scene loads.
    /// </summary>
    public bool checkGameOver()
    {
        return gameOver;
    }

    /// <summary>
    /// Reads the objective's live position and refreshes the cache on every call, so it returns
    /// where the objective is now, not where it was at Start.
    /// </summary>
    public float getObjX()
    {
        objPositionX = objective.transform.position.x;
        return objPositionX;
    }

    /// <summary>
    /// Same as getObjX for the y coordinate, also refreshing its cached field.
    /// </summary>
    public float getObjY()
    {
        objPositionY = objective.transform.position.y;
        return objPositionY;
    }

    /// <summary>
    /// Does not change canPlayerMove. Input stops only because every input branch in Update checks
    /// inPause, and the pinning of the player is also skipped while paused.
    /// </summary>
    public void startPause()
    {
        inPause = true;
        pauseScreen.SetActive(true);
    }

    /// <summary>
    /// Reverses startPause and re-reads the settings the pause screen may have changed before input
    /// resumes.
    /// </summary>
    public void stopPause()
    {
        inPause = false;
        pauseScreen.SetActive(false);
        // Re-reads the saved scheme, so a change to dataStorage.controls made since Start takes
        // effect as soon as the game unpauses.
        controls = dataStorage.controls;
        // Opens the 0.25 s window in which swipe releases are ignored.
        StartCoroutine(swipePause());
        // Unlocks movement only if the opening wait is over. If the wait is still running,
        // StartBlind unlocks it when it finishes.
        if (!blindUp)
        {
            canPlayerMove = true;
        }
    }

    /// <summary>
    /// Reports the pause flag that startPause sets and stopPause clears.
    /// </summary>
    public bool getInPause()
    {
        return inPause;
    }

    /// <summary>
    /// Maps sceneIndex onto exactly one of lv1Completed through lv100Completed and sets it in
    /// memory only. hasWon saves straight afterward.
    /// </summary>
    public void completionCounter()
    {
        if (sceneIndex == 1)
        {
            dataStorage.lv1Completed = true;
        }
        else if (sceneIndex == 2)
        {
            dataStorage.lv2Completed = true;
        }
        else if (sceneIndex == 3)
        {
            dataStorage.lv3Completed = true;
        }
        else if (sceneIndex == 4)
        {
            dataStorage.lv4Completed = true;
        }
        else if (sceneIndex == 5)
        {
            dataStorage.lv5Completed = true;
        }
        else if (sceneIndex == 6)
        {
            dataStorage.lv6Completed = true;
        }
        else if (sceneIndex == 7)
        {
            dataStorage.lv7Completed = true;
        }
        else if (sceneIndex == 8)
        {
            dataStorage.lv8Completed = true;
        }
        else if (sceneIndex == 9)
        {
            dataStorage.lv9Completed = true;
        }
        else if (sceneIndex == 10)
        {
            dataStorage.lv10Completed = true;
        }
        else if (sceneIndex == 11)
        {
            dataStorage.lv11Completed = true;
        }
        else if (sceneIndex == 12)
        {
            dataStorage.lv12Completed = true;
        }
        else if (sceneIndex == 13)
        {
            dataStorage.lv13Completed = true;
        }
        else if (sceneIndex == 14)
        {
            dataStorage.lv14Completed = true;
        }
        else if (sceneIndex == 15)
        {
            dataStorage.lv15Completed = true;
        }
        else if (sceneIndex == 16)
        {
            dataStorage.lv16Completed = true;
        }
        else if (sceneIndex == 17)
        {
            dataStorage.lv17Completed = true;
        }
        else if (sceneIndex == 18)
        {
            dataStorage.lv18Completed = true;
        }
        else if (sceneIndex == 19)
        {
            dataStorage.lv19Completed = true;
        }
        else if (sceneIndex == 20)
        {
            dataStorage.lv20Completed = true;
        }
        else if (sceneIndex == 21)
        {
            dataStorage.lv21Completed = true;
        }
        else if (sceneIndex == 22)
        {
            dataStorage.lv22Completed = true;
        }
        else if (sceneIndex == 23)
        {
            dataStorage.lv23Completed = true;
        }
        else if (sceneIndex == 24)
        {
            dataStorage.lv24Completed = true;
        }
        else if (sceneIndex == 25)
        {
            dataStorage.lv25Completed = true;
        }
        else if (sceneIndex == 26)
        {
            dataStorage.lv26Completed = true;
        }
        else if (sceneIndex == 27)
        {
            dataStorage.lv27Completed = true;
        }
        else if (sceneIndex == 28)
        {
            dataStorage.lv28Completed = true;
        }
        else if (sceneIndex == 29)
        {
            dataStorage.lv29Completed = true;
        }
        else if (sceneIndex == 30)
        {
            dataStorage.lv30Completed = true;
        }
        else if (sceneIndex == 31)
        {
            dataStorage.lv31Completed = true;
        }
        else if (sceneIndex == 32)
        {
            dataStorage.lv32Completed = true;
        }
        else if (sceneIndex == 33)
        {
            dataStorage.lv33Completed = true;
        }
        else if (sceneIndex == 34)
        {
            dataStorage.lv34Completed = true;
        }
        else if (sceneIndex == 35)
        {
            dataStorage.lv35Completed = true;
        }
        else if (sceneIndex == 36)
        {
            dataStorage.lv36Completed = true;
        }
        else if (sceneIndex == 37)
        {
            dataStorage.lv37Completed = true;
        }
        else if (sceneIndex == 38)
        {
            dataStorage.lv38Completed = true;
        }
        else if (sceneIndex == 39)
        {
            dataStorage.lv39Completed = true;
        }
        else if (sceneIndex == 40)
        {
            dataStorage.lv40Completed = true;
        }
        else if (sceneIndex == 41)
        {
            dataStorage.lv41Completed = true;
        }
        else if (sceneIndex == 42)
        {
            dataStorage.lv42Completed = true;
        }
        else if (sceneIndex == 43)
        {
            dataStorage.lv43Completed = true;
        }
        else if (sceneIndex == 44)
        {
            dataStorage.lv44Completed = true;
        }
        else if (sceneIndex == 45)
        {
            dataStorage.lv45Completed = true;
        }
        else if (sceneIndex == 46)
        {
            dataStorage.lv46Completed = true;
        }
        else if (sceneIndex == 47)
        {
            dataStorage.lv47Completed = true;
        }
        else if (sceneIndex == 48)
        {
            dataStorage.lv48Completed = true;
        }
        else if (sceneIndex == 49)
        {
            dataStorage.lv49Completed = true;
        }
        else if (sceneIndex == 50)
        {
            dataStorage.lv50Completed = true;
        }
        else if (sceneIndex == 51)
        {
            dataStorage.lv51Completed = true;
        }
        else if (sceneIndex == 52)
        {
            dataStorage.lv52Completed = true;
        }
        else if (sceneIndex == 53)
        {
            dataStorage.lv53Completed = true;
        }
        else if (sceneIndex == 54)
        {
            dataStorage.lv54Completed = true;
        }
        else if (sceneIndex == 55)
        {
            dataStorage.lv55Completed = true;
        }
        else if (sceneIndex == 56)
        {
            dataStorage.lv56Completed = true;
        }
        else if (sceneIndex == 57)
        {
            dataStorage.lv57Completed = true;
        }
        else if (sceneIndex == 58)
        {
            dataStorage.lv58Completed = true;
        }
        else if (sceneIndex == 59)
        {
            dataStorage.lv59Completed = true;
        }
        else if (sceneIndex == 60)
        {
            dataStorage.lv60Completed = true;
        }
        else if (sceneIndex == 61)
        {
            dataStorage.lv61Completed = true;
        }
        else if (sceneIndex == 62)
        {
            dataStorage.lv62Completed = true;
        }
        else if (sceneIndex == 63)
        {
            dataStorage.lv63Completed = true;
        }
        else if (sceneIndex == 64)
        {
            dataStorage.lv64Completed = true;
        }
        else if (sceneIndex == 65)
        {
            dataStorage.lv65Completed = true;
        }
        else if (sceneIndex == 66)
        {
            dataStorage.lv66Completed = true;
        }
        else if (sceneIndex == 67)
        {
            dataStorage.lv67Completed = true;
        }
        else if (sceneIndex == 68)
        {
            dataStorage.lv68Completed = true;
        }
        else if (sceneIndex == 69)
        {
            dataStorage.lv69Completed = true;
        }
        else if (sceneIndex == 70)
        {
            dataStorage.lv70Completed = true;
        }
        else if (sceneIndex == 71)
        {
            dataStorage.lv71Completed = true;
        }
        else if (sceneIndex == 72)
        {
            dataStorage.lv72Completed = true;
        }
        else if (sceneIndex == 73)
        {
            dataStorage.lv73Completed = true;
        }
        else if (sceneIndex == 74)
        {
            dataStorage.lv74Completed = true;
        }
        else if (sceneIndex == 75)
        {
            dataStorage.lv75Completed = true;
        }
        else if (sceneIndex == 76)
        {
            dataStorage.lv76Completed = true;
        }
        else if (sceneIndex == 77)
        {
            dataStorage.lv77Completed = true;
        }
        else if (sceneIndex == 78)
        {
            dataStorage.lv78Completed = true;
        }
        else if (sceneIndex == 79)
        {
            dataStorage.lv79Completed = true;
        }
        else if (sceneIndex == 80)
        {
            dataStorage.lv80Completed = true;
        }
        else if (sceneIndex == 81)
        {
            dataStorage.lv81Completed = true;
        }
        else if (sceneIndex == 82)
        {
            dataStorage.lv82Completed = true;
        }
        else if (sceneIndex == 83)
        {
            dataStorage.lv83Completed = true;
        }
        else if (sceneIndex == 84)
        {
            dataStorage.lv84Completed = true;
        }
        else if (sceneIndex == 85)
        {
            dataStorage.lv85Completed = true;
        }
        else if (sceneIndex == 86)
        {
            dataStorage.lv86Completed = true;
        }
        else if (sceneIndex == 87)
        {
            dataStorage.lv87Completed = true;
        }
        else if (sceneIndex == 88)
        {
            dataStorage.lv88Completed = true;
        }
        else if (sceneIndex == 89)
        {
            dataStorage.lv89Completed = true;
        }
        else if (sceneIndex == 90)
        {
            dataStorage.lv90Completed = true;
        }
        else if (sceneIndex == 91)
        {
            dataStorage.lv91Completed = true;
        }
        else if (sceneIndex == 92)
        {
            dataStorage.lv92Completed = true;
        }
        else if (sceneIndex == 93)
        {
            dataStorage.lv93Completed = true;
        }
        else if (sceneIndex == 94)
        {
            dataStorage.lv94Completed = true;
        }
        else if (sceneIndex == 95)
        {
            dataStorage.lv95Completed = true;
        }
        else if (sceneIndex == 96)
        {
            dataStorage.lv96Completed = true;
        }
        else if (sceneIndex == 97)
        {
            dataStorage.lv97Completed = true;
        }
        else if (sceneIndex == 98)
        {
            dataStorage.lv98Completed = true;
        }
        else if (sceneIndex == 99)
        {
            dataStorage.lv99Completed = true;
        }
        else if (sceneIndex == 100)
        {
            // Level 100 is the last case. For a sceneIndex outside 1 to 100, no flag is set, but
            // hasWon still saves and moves on.
            dataStorage.lv100Completed = true;
        }
    }

    /// <summary>
    /// Counts one try for the current level. It increments the matching lvNTries field before
    /// building the label, so the label shows the new total, then saves at once.
    /// </summary>
    public void increaseTries()
    {
        if (sceneIndex == 1)
        {
            // For example, if lv1Tries is 4, it becomes 5 and the label reads "Tries" with "5" on
            // the next line.
            dataStorage.lv1Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv1Tries);
        }
        else if (sceneIndex == 2)
        {
            dataStorage.lv2Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv2Tries);
        }
        else if (sceneIndex == 3)
        {
            dataStorage.lv3Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv3Tries);
        }
        else if (sceneIndex == 4)
        {
            dataStorage.lv4Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv4Tries);
        }
        else if (sceneIndex == 5)
        {
            dataStorage.lv5Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv5Tries);
        }
        else if (sceneIndex == 6)
        {
            dataStorage.lv6Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv6Tries);
        }
        else if (sceneIndex == 7)
        {
            dataStorage.lv7Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv7Tries);
        }
        else if (sceneIndex == 8)
        {
            dataStorage.lv8Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv8Tries);
        }
        else if (sceneIndex == 9)
        {
            dataStorage.lv9Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv9Tries);
        }
        else if (sceneIndex == 10)
        {
            dataStorage.lv10Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv10Tries);
        }
        else if (sceneIndex == 11)
        {
            dataStorage.lv11Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv11Tries);
        }
        else if (sceneIndex == 12)
        {
            dataStorage.lv12Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv12Tries);
        }
        else if (sceneIndex == 13)
        {
            dataStorage.lv13Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv13Tries);
        }
        else if (sceneIndex == 14)
        {
            dataStorage.lv14Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv14Tries);
        }
        else if (sceneIndex == 15)
        {
            dataStorage.lv15Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv15Tries);
        }
        else if (sceneIndex == 16)
        {
            dataStorage.lv16Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv16Tries);
        }
        else if (sceneIndex == 17)
        {
            dataStorage.lv17Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv17Tries);
        }
        else if (sceneIndex == 18)
        {
            dataStorage.lv18Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv18Tries);
        }
        else if (sceneIndex == 19)
        {
            dataStorage.lv19Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv19Tries);
        }
        else if (sceneIndex == 20)
        {
            dataStorage.lv20Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv20Tries);
        }
        else if (sceneIndex == 21)
        {
            dataStorage.lv21Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv21Tries);
        }
        else if (sceneIndex == 22)
        {
            dataStorage.lv22Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv22Tries);
        }
        else if (sceneIndex == 23)
        {
            dataStorage.lv23Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv23Tries);
        }
        else if (sceneIndex == 24)
        {
            dataStorage.lv24Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv24Tries);
        }
        else if (sceneIndex == 25)
        {
            dataStorage.lv25Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv25Tries);
        }
        else if (sceneIndex == 26)
        {
            dataStorage.lv26Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv26Tries);
        }
        else if (sceneIndex == 27)
        {
            dataStorage.lv27Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv27Tries);
        }
        else if (sceneIndex == 28)
        {
            dataStorage.lv28Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv28Tries);
        }
        else if (sceneIndex == 29)
        {
            dataStorage.lv29Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv29Tries);
        }
        else if (sceneIndex == 30)
        {
            dataStorage.lv30Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv30Tries);
        }
        else if (sceneIndex == 31)
        {
            dataStorage.lv31Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv31Tries);
        }
        else if (sceneIndex == 32)
        {
            dataStorage.lv32Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv32Tries);
        }
        else if (sceneIndex == 33)
        {
            dataStorage.lv33Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv33Tries);
        }
        else if (sceneIndex == 34)
        {
            dataStorage.lv34Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv34Tries);
        }
        else if (sceneIndex == 35)
        {
            dataStorage.lv35Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv35Tries);
        }
        else if (sceneIndex == 36)
        {
            dataStorage.lv36Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv36Tries);
        }
        else if (sceneIndex == 37)
        {
            dataStorage.lv37Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv37Tries);
        }
        else if (sceneIndex == 38)
        {
            dataStorage.lv38Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv38Tries);
        }
        else if (sceneIndex == 39)
        {
            dataStorage.lv39Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv39Tries);
        }
        else if (sceneIndex == 40)
        {
            dataStorage.lv40Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv40Tries);
        }
        else if (sceneIndex == 41)
        {
            dataStorage.lv41Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv41Tries);
        }
        else if (sceneIndex == 42)
        {
            dataStorage.lv42Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv42Tries);
        }
        else if (sceneIndex == 43)
        {
            dataStorage.lv43Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv43Tries);
        }
        else if (sceneIndex == 44)
        {
            dataStorage.lv44Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv44Tries);
        }
        else if (sceneIndex == 45)
        {
            dataStorage.lv45Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv45Tries);
        }
        else if (sceneIndex == 46)
        {
            dataStorage.lv46Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv46Tries);
        }
        else if (sceneIndex == 47)
        {
            dataStorage.lv47Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv47Tries);
        }
        else if (sceneIndex == 48)
        {
            dataStorage.lv48Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv48Tries);
        }
        else if (sceneIndex == 49)
        {
            dataStorage.lv49Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv49Tries);
        }
        else if (sceneIndex == 50)
        {
            dataStorage.lv50Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv50Tries);
        }
        else if (sceneIndex == 51)
        {
            dataStorage.lv51Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv51Tries);
        }
        else if (sceneIndex == 52)
        {
            dataStorage.lv52Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv52Tries);
        }
        else if (sceneIndex == 53)
        {
            dataStorage.lv53Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv53Tries);
        }
        else if (sceneIndex == 54)
        {
            dataStorage.lv54Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv54Tries);
        }
        else if (sceneIndex == 55)
        {
            dataStorage.lv55Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv55Tries);
        }
        else if (sceneIndex == 56)
        {
            dataStorage.lv56Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv56Tries);
        }
        else if (sceneIndex == 57)
        {
            dataStorage.lv57Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv57Tries);
        }
        else if (sceneIndex == 58)
        {
            dataStorage.lv58Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv58Tries);
        }
        else if (sceneIndex == 59)
        {
            dataStorage.lv59Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv59Tries);
        }
        else if (sceneIndex == 60)
        {
            dataStorage.lv60Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv60Tries);
        }
        else if (sceneIndex == 61)
        {
            dataStorage.lv61Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv61Tries);
        }
        else if (sceneIndex == 62)
        {
            dataStorage.lv62Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv62Tries);
        }
        else if (sceneIndex == 63)
        {
            dataStorage.lv63Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv63Tries);
        }
        else if (sceneIndex == 64)
        {
            dataStorage.lv64Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv64Tries);
        }
        else if (sceneIndex == 65)
        {
            dataStorage.lv65Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv65Tries);
        }
        else if (sceneIndex == 66)
        {
            dataStorage.lv66Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv66Tries);
        }
        else if (sceneIndex == 67)
        {
            dataStorage.lv67Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv67Tries);
        }
        else if (sceneIndex == 68)
        {
            dataStorage.lv68Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv68Tries);
        }
        else if (sceneIndex == 69)
        {
            dataStorage.lv69Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv69Tries);
        }
        else if (sceneIndex == 70)
        {
            dataStorage.lv70Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv70Tries);
        }
        else if (sceneIndex == 71)
        {
            dataStorage.lv71Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv71Tries);
        }
        else if (sceneIndex == 72)
        {
            dataStorage.lv72Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv72Tries);
        }
        else if (sceneIndex == 73)
        {
            dataStorage.lv73Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv73Tries);
        }
        else if (sceneIndex == 74)
        {
            dataStorage.lv74Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv74Tries);
        }
        else if (sceneIndex == 75)
        {
            dataStorage.lv75Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv75Tries);
        }
        else if (sceneIndex == 76)
        {
            dataStorage.lv76Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv76Tries);
        }
        else if (sceneIndex == 77)
        {
            dataStorage.lv77Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv77Tries);
        }
        else if (sceneIndex == 78)
        {
            dataStorage.lv78Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv78Tries);
        }
        else if (sceneIndex == 79)
        {
            dataStorage.lv79Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv79Tries);
        }
        else if (sceneIndex == 80)
        {
            dataStorage.lv80Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv80Tries);
        }
        else if (sceneIndex == 81)
        {
            dataStorage.lv81Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv81Tries);
        }
        else if (sceneIndex == 82)
        {
            dataStorage.lv82Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv82Tries);
        }
        else if (sceneIndex == 83)
        {
            dataStorage.lv83Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv83Tries);
        }
        else if (sceneIndex == 84)
        {
            dataStorage.lv84Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv84Tries);
        }
        else if (sceneIndex == 85)
        {
            dataStorage.lv85Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv85Tries);
        }
        else if (sceneIndex == 86)
        {
            dataStorage.lv86Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv86Tries);
        }
        else if (sceneIndex == 87)
        {
            dataStorage.lv87Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv87Tries);
        }
        else if (sceneIndex == 88)
        {
            dataStorage.lv88Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv88Tries);
        }
        else if (sceneIndex == 89)
        {
            dataStorage.lv89Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv89Tries);
        }
        else if (sceneIndex == 90)
        {
            dataStorage.lv90Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv90Tries);
        }
        else if (sceneIndex == 91)
        {
            dataStorage.lv91Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv91Tries);
        }
        else if (sceneIndex == 92)
        {
            dataStorage.lv92Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv92Tries);
        }
        else if (sceneIndex == 93)
        {
            dataStorage.lv93Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv93Tries);
        }
        else if (sceneIndex == 94)
        {
            dataStorage.lv94Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv94Tries);
        }
        else if (sceneIndex == 95)
        {
            dataStorage.lv95Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv95Tries);
        }
        else if (sceneIndex == 96)
        {
            dataStorage.lv96Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv96Tries);
        }
        else if (sceneIndex == 97)
        {
            dataStorage.lv97Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv97Tries);
        }
        else if (sceneIndex == 98)
        {
            dataStorage.lv98Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv98Tries);
        }
        else if (sceneIndex == 99)
        {
            dataStorage.lv99Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv99Tries);
        }
        else if (sceneIndex == 100)
        {
            dataStorage.lv100Tries += 1;
            tryText.text = ("Tries\n" + dataStorage.lv100Tries);
        }
        // Save runs after the chain even when no branch matched, so the data is still written for
        // a sceneIndex outside 1 to 100.
        dataStorage.Save();
    }

    /// <summary>
    /// Displays the stored try count for the level number passed in, without changing or saving it.
    /// The parameter hides the field of the same name, so only the argument decides which counter
    /// is shown.
    /// </summary>
    public void getTryCount(int sceneIndex)
    {
        if (sceneIndex == 1)
        {
            tryText.text = ("Tries\n" + dataStorage.lv1Tries);
        }
        else if (sceneIndex == 2)
        {
            tryText.text = ("Tries\n" + dataStorage.lv2Tries);
        }
        else if (sceneIndex == 3)
        {
            tryText.text = ("Tries\n" + dataStorage.lv3Tries);
        }
        else if (sceneIndex == 4)
        {
            tryText.text = ("Tries\n" + dataStorage.lv4Tries);
        }
        else if (sceneIndex == 5)
        {
            tryText.text = ("Tries\n" + dataStorage.lv5Tries);
        }
        else if (sceneIndex == 6)
        {
            tryText.text = ("Tries\n" + dataStorage.lv6Tries);
        }
        else if (sceneIndex == 7)
        {
            tryText.text = ("Tries\n" + dataStorage.lv7Tries);
        }
        else if (sceneIndex == 8)
        {
            tryText.text = ("Tries\n" + dataStorage.lv8Tries);
        }
        else if (sceneIndex == 9)
        {
            tryText.text = ("Tries\n" + dataStorage.lv9Tries);
        }
        else if (sceneIndex == 10)
        {
            tryText.text = ("Tries\n" + dataStorage.lv10Tries);
        }
        else if (sceneIndex == 11)
        {
            tryText.text = ("Tries\n" + dataStorage.lv11Tries);
        }
        else if (sceneIndex == 12)
        {
            tryText.text = ("Tries\n" + dataStorage.lv12Tries);
        }
        else if (sceneIndex == 13)
        {
            tryText.text = ("Tries\n" + dataStorage.lv13Tries);
        }
        else if (sceneIndex == 14)
        {
            tryText.text = ("Tries\n" + dataStorage.lv14Tries);
        }
        else if (sceneIndex == 15)
        {
            tryText.text = ("Tries\n" + dataStorage.lv15Tries);
        }
        else if (sceneIndex == 16)
        {
            tryText.text = ("Tries\n" + dataStorage.lv16Tries);
        }
        else if (sceneIndex == 17)
        {
            tryText.text = ("Tries\n" + dataStorage.lv17Tries);
        }
        else if (sceneIndex == 18)
        {
            tryText.text = ("Tries\n" + dataStorage.lv18Tries);
        }
        else if (sceneIndex == 19)
        {
            tryText.text = ("Tries\n" + dataStorage.lv19Tries);
        }
        else if (sceneIndex == 20)
        {
            tryText.text = ("Tries\n" + dataStorage.lv20Tries);
        }
        else if (sceneIndex == 21)
        {
            tryText.text = ("Tries\n" + dataStorage.lv21Tries);
        }
        else if (sceneIndex == 22)
        {
            tryText.text = ("Tries\n" + dataStorage.lv22Tries);
        }
        else if (sceneIndex == 23)
        {
            tryText.text = ("Tries\n" + dataStorage.lv23Tries);
        }
        else if (sceneIndex == 24)
        {
            tryText.text = ("Tries\n" + dataStorage.lv24Tries);
        }
        else if (sceneIndex == 25)
        {
            tryText.text = ("Tries\n" + dataStorage.lv25Tries);
        }
        else if (sceneIndex == 26)
        {
            tryText.text = ("Tries\n" + dataStorage.lv26Tries);
        }
        else if (sceneIndex == 27)
        {
            tryText.text = ("Tries\n" + dataStorage.lv27Tries);
        }
        else if (sceneIndex == 28)
        {
            tryText.text = ("Tries\n" + dataStorage.lv28Tries);
        }
        else if (sceneIndex == 29)
        {
            tryText.text = ("Tries\n" + dataStorage.lv29Tries);
        }
        else if (sceneIndex == 30)
        {
            tryText.text = ("Tries\n" + dataStorage.lv30Tries);
        }
        else if (sceneIndex == 31)
        {
            tryText.text = ("Tries\n" + dataStorage.lv31Tries);
        }
        else if (sceneIndex == 32)
        {
            tryText.text = ("Tries\n" + dataStorage.lv32Tries);
        }
        else if (sceneIndex == 33)
        {
            tryText.text = ("Tries\n" + dataStorage.lv33Tries);
        }
        else if (sceneIndex == 34)
        {
            tryText.text = ("Tries\n" + dataStorage.lv34Tries);
        }
        else if (sceneIndex == 35)
        {
            tryText.text = ("Tries\n" + dataStorage.lv35Tries);
        }
        else if (sceneIndex == 36)
        {
            tryText.text = ("Tries\n" + dataStorage.lv36Tries);
        }
        else if (sceneIndex == 37)
        {
            tryText.text = ("Tries\n" + dataStorage.lv37Tries);
        }
        else if (sceneIndex == 38)
        {
            tryText.text = ("Tries\n" + dataStorage.lv38Tries);
        }
        else if (sceneIndex == 39)
        {
            tryText.text = ("Tries\n" + dataStorage.lv39Tries);
        }
        else if (sceneIndex == 40)
        {
            tryText.text = ("Tries\n" + dataStorage.lv40Tries);
        }
        else if (sceneIndex == 41)
        {
            tryText.text = ("Tries\n" + dataStorage.lv41Tries);
        }
        else if (sceneIndex == 42)
        {
            tryText.text = ("Tries\n" + dataStorage.lv42Tries);
        }
        else if (sceneIndex == 43)
        {
            tryText.text = ("Tries\n" + dataStorage.lv43Tries);
        }
        else if (sceneIndex == 44)
        {
            tryText.text = ("Tries\n" + dataStorage.lv44Tries);
        }
        else if (sceneIndex == 45)
        {
            tryText.text = ("Tries\n" + dataStorage.lv45Tries);
        }
        else if (sceneIndex == 46)
        {
            tryText.text = ("Tries\n" + dataStorage.lv46Tries);
        }
        else if (sceneIndex == 47)
        {
            tryText.text = ("Tries\n" + dataStorage.lv47Tries);
        }
        else if (sceneIndex == 48)
        {
            tryText.text = ("Tries\n" + dataStorage.lv48Tries);
        }
        else if (sceneIndex == 49)
        {
            tryText.text = ("Tries\n" + dataStorage.lv49Tries);
        }
        else if (sceneIndex == 50)
        {
            tryText.text = ("Tries\n" + dataStorage.lv50Tries);
        }
        else if (sceneIndex == 51)
        {
            tryText.text = ("Tries\n" + dataStorage.lv51Tries);
        }
        else if (sceneIndex == 52)
        {
            tryText.text = ("Tries\n" + dataStorage.lv52Tries);
        }
        else if (sceneIndex == 53)
        {
            tryText.text = ("Tries\n" + dataStorage.lv53Tries);
        }
        else if (sceneIndex == 54)
        {
            tryText.text = ("Tries\n" + dataStorage.lv54Tries);
        }
        else if (sceneIndex == 55)
        {
            tryText.text = ("Tries\n" + dataStorage.lv55Tries);
        }
        else if (sceneIndex == 56)
        {
            tryText.text = ("Tries\n" + dataStorage.lv56Tries);
        }
        else if (sceneIndex == 57)
        {
            tryText.text = ("Tries\n" + dataStorage.lv57Tries);
        }
        else if (sceneIndex == 58)
        {
            tryText.text = ("Tries\n" + dataStorage.lv58Tries);
        }
        else if (sceneIndex == 59)
        {
            tryText.text = ("Tries\n" + dataStorage.lv59Tries);
        }
        else if (sceneIndex == 60)
        {
            tryText.text = ("Tries\n" + dataStorage.lv60Tries);
        }
        else if (sceneIndex == 61)
        {
            tryText.text = ("Tries\n" + dataStorage.lv61Tries);
        }
        else if (sceneIndex == 62)
        {
            tryText.text = ("Tries\n" + dataStorage.lv62Tries);
        }
        else if (sceneIndex == 63)
        {
            tryText.text = ("Tries\n" + dataStorage.lv63Tries);
        }
        else if (sceneIndex == 64)
        {
            tryText.text = ("Tries\n" + dataStorage.lv64Tries);
        }
        else if (sceneIndex == 65)
        {
            tryText.text = ("Tries\n" + dataStorage.lv65Tries);
        }
        else if (sceneIndex == 66)
        {
            tryText.text = ("Tries\n" + dataStorage.lv66Tries);
        }
        else if (sceneIndex == 67)
        {
            tryText.text = ("Tries\n" + dataStorage.lv67Tries);
        }
        else if (sceneIndex == 68)
        {
            tryText.text = ("Tries\n" + dataStorage.lv68Tries);
        }
        else if (sceneIndex == 69)
        {
            tryText.text = ("Tries\n" + dataStorage.lv69Tries);
        }
        else if (sceneIndex == 70)
        {
            tryText.text = ("Tries\n" + dataStorage.lv70Tries);
        }
        else if (sceneIndex == 71)
        {
            tryText.text = ("Tries\n" + dataStorage.lv71Tries);
        }
        else if (sceneIndex == 72)
        {
            tryText.text = ("Tries\n" + dataStorage.lv72Tries);
        }
        else if (sceneIndex == 73)
        {
            tryText.text = ("Tries\n" + dataStorage.lv73Tries);
        }
        else if (sceneIndex == 74)
        {
            tryText.text = ("Tries\n" + dataStorage.lv74Tries);
        }
        else if (sceneIndex == 75)
        {
            tryText.text = ("Tries\n" + dataStorage.lv75Tries);
        }
        else if (sceneIndex == 76)
        {
            tryText.text = ("Tries\n" + dataStorage.lv76Tries);
        }
        else if (sceneIndex == 77)
        {
            tryText.text = ("Tries\n" + dataStorage.lv77Tries);
        }
        else if (sceneIndex == 78)
        {
            tryText.text = ("Tries\n" + dataStorage.lv78Tries);
        }
        else if (sceneIndex == 79)
        {
            tryText.text = ("Tries\n" + dataStorage.lv79Tries);
        }
        else if (sceneIndex == 80)
        {
            tryText.text = ("Tries\n" + dataStorage.lv80Tries);
        }
        else if (sceneIndex == 81)
        {
            tryText.text = ("Tries\n" + dataStorage.lv81Tries);
        }
        else if (sceneIndex == 82)
        {
            tryText.text = ("Tries\n" + dataStorage.lv82Tries);
        }
        else if (sceneIndex == 83)
        {
            tryText.text = ("Tries\n" + dataStorage.lv83Tries);
        }
        else if (sceneIndex == 84)
        {
            tryText.text = ("Tries\n" + dataStorage.lv84Tries);
        }
        else if (sceneIndex == 85)
        {
            tryText.text = ("Tries\n" + dataStorage.lv85Tries);
        }
        else if (sceneIndex == 86)
        {
            tryText.text = ("Tries\n" + dataStorage.lv86Tries);
        }
        else if (sceneIndex == 87)
        {
            tryText.text = ("Tries\n" + dataStorage.lv87Tries);
        }
        else if (sceneIndex == 88)
        {
            tryText.text = ("Tries\n" + dataStorage.lv88Tries);
        }
        else if (sceneIndex == 89)
        {
            tryText.text = ("Tries\n" + dataStorage.lv89Tries);
        }
        else if (sceneIndex == 90)
        {
            tryText.text = ("Tries\n" + dataStorage.lv90Tries);
        }
        else if (sceneIndex == 91)
        {
            tryText.text = ("Tries\n" + dataStorage.lv91Tries);
        }
        else if (sceneIndex == 92)
        {
            tryText.text = ("Tries\n" + dataStorage.lv92Tries);
        }
        else if (sceneIndex == 93)
        {
            tryText.text = ("Tries\n" + dataStorage.lv93Tries);
        }
        else if (sceneIndex == 94)
        {
            tryText.text = ("Tries\n" + dataStorage.lv94Tries);
        }
        else if (sceneIndex == 95)
        {
            tryText.text = ("Tries\n" + dataStorage.lv95Tries);
        }
        else if (sceneIndex == 96)
        {
            tryText.text = ("Tries\n" + dataStorage.lv96Tries);
        }
        else if (sceneIndex == 97)
        {
            tryText.text = ("Tries\n" + dataStorage.lv97Tries);
        }
        else if (sceneIndex == 98)
        {
            tryText.text = ("Tries\n" + dataStorage.lv98Tries);
        }
        else if (sceneIndex == 99)
        {
            tryText.text = ("Tries\n" + dataStorage.lv99Tries);
        }
        else if (sceneIndex == 100)
        {
            // Level 100 is the last case. For any other value outside 1 to 100, nothing is written
            // and tryText keeps the text it had in the scene.
            tryText.text = ("Tries\n" + dataStorage.lv100Tries);
        }
    }

}
