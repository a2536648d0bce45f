// The host's part that Unity plays: the build list, each scene's objects made in code with the values
// Unity's editor would hold (sprites and fonts are blank placeholders), the user's input, and a text
// view of the screen.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds each scene in code and turns text commands into input and frames of the static Engine,
/// which the constructor resets and then drives.
/// </summary>
public class Host
{
    /// <summary>
    /// Grid pitch and default box side: adjacent tiles sit 0.96 apart and their half-sides add to
    /// 0.48 + 0.48 = 0.96, and Overlaps needs a strictly smaller gap, so full-size boxes on
    /// neighbouring tiles never trigger each other.
    /// </summary>
    const float tile = 0.96f;
    readonly TextWriter output;

    public Host(string dataFolder, TextWriter output)
    {
        this.output = output;
        // Engine is static; without this, a second Host would add its scenes after the old ones
        // and keep the old objects.
        Engine.Reset();
        Engine.log = output.WriteLine;
        Application.persistentDataPath = dataFolder;
        Screen.width = 1080;
        Screen.height = 1920;
        Engine.AddScene("Title", Title);
        Engine.AddScene("Options", Options);
        Engine.AddScene("LevelSelect", LevelSelect);
        Engine.AddScene("Credits", Credits);
        for (int level = 1; level <= 100; level++)
        {
            // A for loop shares one variable across iterations, so without this copy every lambda
            // would build Level101; LevelN gets build index N + 3, so Level1 is 4 and Level100 is
            // 103.
            int n = level;
            Engine.AddScene("Level" + n, () => Level(n));
        }
        SceneManager.LoadScene(0);
        // One frame runs so the scene requested above is built before the first command.
        Engine.Frame();
    }

    /// <summary>key NAME, tap X Y, swipe X1 Y1 X2 Y2, click NAME, wait S, show.</summary>
    public void Run(string line)
    {
        // A blank line gives an empty array, whose FirstOrDefault is null, so the null case
        // ignores it; runs of spaces make no empty words.
        string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // A word that is not a number becomes 0, so tap a 300 taps (0, 300).
        float[] number = word.Skip(1).Select(w => float.TryParse(w, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : 0f).ToArray();
        switch (word.FirstOrDefault())
        {
            case null:
                break;
            // The when clauses check the word count, so number holds every index used below; a
            // wrong count falls to the default message.
            case "key" when word.Length == 2:
                Input.PressKey(word[1]);
                // The key counts for this frame only, since Frame ends by clearing pressed keys.
                Engine.Frame();
                break;
            case "tap" when word.Length == 3:
                Drag(number[0], number[1], number[0], number[1]);
                break;
            case "swipe" when word.Length == 5:
                Drag(number[0], number[1], number[2], number[3]);
                break;
            case "click" when word.Length == 2:
                Click(word[1]);
                Engine.Frame();
                break;
            case "wait" when word.Length == 2:
                // S becomes whole 0.02 s frames: wait 1 runs 50, wait 0.005 rounds 0.25 to 0 and
                // runs none, as does any negative S.
                for (int i = (int)Math.Round(number[0] / Engine.step); i > 0; i--)
                {
                    Engine.Frame();
                }
                break;
            case "show":
                output.Write(Show());
                break;
            default:
                output.WriteLine("unknown command: " + line + " (key NAME, tap X Y, swipe X1 Y1 X2 Y2, click NAME, wait S, show)");
                break;
        }
    }

    /// <summary>
    /// The button goes down at the first point in one frame and up at the second in the next, so
    /// scripts see GetMouseButtonDown, then GetMouseButtonUp with mousePosition at the end point; a
    /// tap is a drag that does not move.
    /// </summary>
    static void Drag(float x1, float y1, float x2, float y2)
    {
        Input.Mouse(true, x1, y1);
        Engine.Frame();
        Input.Mouse(false, x2, y2);
        Engine.Frame();
    }

    /// <summary>
    /// Calls the listeners directly instead of going through the mouse; Find takes the first active
    /// object of that name, so of the Back buttons on the ten level-select panels only the visible
    /// one is found.
    /// </summary>
    void Click(string name)
    {
        Button button = GameObject.Find(name)?.GetComponent<Button>();
        if (button == null)
        {
            output.WriteLine("no active button named " + name);
        }
        else if (!button.interactable)
        {
            output.WriteLine(name + " is not interactable: nothing happened");
        }
        else
        {
            // The button is recorded as selected before its listeners run, where an EventSystem
            // exists; LevelSelect wires the one listener goToLevel to all its numbered buttons.
            EventSystem.current?.SetSelectedGameObject(button.gameObject);
            button.onClick.Invoke();
        }
    }

    /// <summary>The screen: the scene, each active object with its state, then the GUI boxes of the last frame.</summary>
    static string Show()
    {
        StringWriter screen = new StringWriter();
        Scene scene = SceneManager.GetActiveScene();
        screen.WriteLine($"scene {scene.buildIndex} {scene.name}, {Engine.time:0.00} s");
        foreach (GameObject o in Engine.Live())
        {
            string path = o.name;
            // Walks up to the root, so a panel's button shows as lvs1_10/Back.
            for (Transform t = o.transform.parent; t != null; t = t.parent)
            {
                path = t.gameObject.name + "/" + path;
            }
            Vector3 p = o.transform.position;
            screen.Write(FormattableString.Invariant($"  {path} ({p.x:0.##}, {p.y:0.##})"));
            Text text = o.GetComponent<Text>();
            Button button = o.GetComponent<Button>();
            AudioSource audio = o.GetComponent<AudioSource>();
            SpriteRenderer sprite = o.GetComponent<SpriteRenderer>();
            Collider2D collider = o.GetComponent<Collider2D>();
            Animator animator = o.GetComponent<Animator>();
            if (text != null) screen.Write(" text \"" + text.text.Replace("\n", "\\n") + "\"");
            if (button != null) screen.Write((button.interactable ? " button" : " locked button") + " colour " + button.colors.normalColor);
            if (audio != null) screen.Write(audio.isPlaying ? " audio playing" : " audio stopped");
            if (sprite != null) screen.Write(" sprite " + (sprite.sprite?.name ?? "none") + " colour " + sprite.color);
            if (collider != null) screen.Write(collider.enabled ? " collider on" : " collider off");
            if (animator != null) screen.Write(" trigger " + (animator.lastTrigger ?? "none"));
            screen.WriteLine();
        }
        // Engine clears boxes before each frame's OnGUI, so only the latest frame's boxes appear.
        foreach ((Rect rect, string text) in Engine.boxes)
        {
            screen.WriteLine($"  box \"{text}\" {rect}");
        }
        return screen.ToString();
    }

    /// <summary>
    /// Column and row are in tiles: column 3, row -1 gives world (2.88, -0.96); the GameObject
    /// constructor already adds the object to the scene.
    /// </summary>
    static GameObject Make(string name, float column = 0, float row = 0, string tag = "Untagged", GameObject parent = null)
    {
        GameObject made = new GameObject(name) { tag = tag };
        made.transform.position = new Vector2(column * tile, row * tile);
        made.transform.SetParent(parent?.transform);
        return made;
    }

    static Text Label(string name, string text, GameObject parent = null)
    {
        Text label = Make(name, parent: parent).AddComponent<Text>();
        label.text = text;
        return label;
    }

    static Button MakeButton(string name, UnityAction onClick, GameObject parent = null)
    {
        // The label text equals the name, so click NAME uses the word shown on the button.
        Button button = Label(name, name, parent).gameObject.AddComponent<Button>();
        button.onClick.AddListener(onClick);
        return button;
    }

    static BoxCollider2D Box(GameObject o, float size = tile)
    {
        BoxCollider2D box = o.AddComponent<BoxCollider2D>();
        box.size = new Vector2(size, size);
        return box;
    }

    static Sprite Placeholder(string name) => new Sprite { name = name };

    static void Title()
    {
        GameObject hog = Make("DataHog");
        hog.AddComponent<DataHog>();
        hog.AddComponent<AudioSource>();
        LoadLevels loader = Make("LoadLevels").AddComponent<LoadLevels>();
        MakeButton("Play", loader.loadLevelSelect);
        MakeButton("Options", loader.LoadOptions);
        MakeButton("Credits", loader.loadCredits);
        MakeButton("Quit", loader.QuitGame);
    }

    static void Options()
    {
        LoadLevels loader = Make("LoadLevels").AddComponent<LoadLevels>();
        loader.f = new Font { name = "font" };
        // The loader keeps these buttons' Text so it can change their labels.
        loader.resetText = MakeButton("Reset", loader.resetGameData).GetComponent<Text>();
        MakeButton("Music", loader.toggleMusic);
        loader.controlText = MakeButton("Controls", loader.toggleControls).GetComponent<Text>();
        MakeButton("Back", loader.LoadStart);
    }

    static void LevelSelect()
    {
        // After a build, objects wake in creation order, so this EventSystem is current before
        // later scripts wake.
        Make("EventSystem").AddComponent<EventSystem>();
        LoadLevels loader = Make("LoadLevels").AddComponent<LoadLevels>();
        levelSelectMaster master = Make("LevelSelect").AddComponent<levelSelectMaster>();
        master.moveLeft = MakeButton("Left", master.screenLeft).gameObject;
        master.moveRight = MakeButton("Right", master.screenRight).gameObject;
        master.completedColor = new Color(0f, 1f, 0f, 1f);
        // Ten panels, lvs1_10 to lvs91_100, each with its own Back and ten numbered buttons; only
        // the first panel is active, and only its buttons are interactable at first.
        for (int first = 1; first <= 91; first += 10)
        {
            GameObject panel = Make($"lvs{first}_{first + 9}");
            // Each panel name must be a public field of levelSelectMaster, or GetField returns
            // null and SetValue throws.
            typeof(levelSelectMaster).GetField(panel.name).SetValue(master, panel);
            MakeButton("Back", loader.LoadStart, panel);
            for (int level = first; level < first + 10; level++)
            {
                MakeButton(level.ToString(), master.goToLevel, panel).interactable = first == 1;
            }
            panel.SetActive(first == 1);
        }
    }

    static void Credits()
    {
        LoadLevels loader = Make("LoadLevels").AddComponent<LoadLevels>();
        Label("CreditsText", "A memory maze: study the board, then walk it blind.");
        MakeButton("Back", loader.LoadStart);
    }

    /// <summary>One layout for every level; tile (c, r) stands at world (0.96c, 0.96r).</summary>
    static void Level(int level)
    {
        // Scripts wake only after this method returns, so every field set below is in place when
        // their Awake runs.
        GameObject master = Make("GameMaster");
        GameMaster gameMaster = master.AddComponent<GameMaster>();
        master.AddComponent<AudioSource>();

        GameObject player = Make("Player", 0, 0, "Player");
        PlayerMovement movement = player.AddComponent<PlayerMovement>();
        movement.gameMaster = gameMaster;
        // The 0.5 player box overlaps a 0.96 tile box only while both centre gaps are under (0.5 +
        // 0.96) / 2 = 0.73, so a tile 0.96 away is not touched but stepping onto it is.
        Box(player, 0.5f);
        Box(Make("Objective", 3, 0, "Objective"));
        Box(Make("Wall", 0, 1, "Wall"));

        Teleport teleport = Make("Teleport", -1, 0, "Teleport").AddComponent<Teleport>();
        // Destination (1.92, 0) is column 2, just left of the Objective at column 3.
        teleport.teleportX = 2 * tile;
        teleport.teleportY = 0f;
        teleport.player = movement;
        Box(teleport.gameObject);

        GameObject gate = Make("Gate", 1, -1, "Wall");
        Box(gate);
        SwitchGate switchGate = Make("Switch", 0, -1, "Switch").AddComponent<SwitchGate>();
        switchGate.playMove = movement;
        switchGate.gate = gate;
        switchGate.lockedGate = Placeholder("lockedGate");
        switchGate.unlockedGate = Placeholder("unlockedGate");
        switchGate.lockedSwitch = Placeholder("lockedSwitch");
        switchGate.unlockedSwitch = Placeholder("unlockedSwitch");
        gate.AddComponent<SpriteRenderer>().sprite = switchGate.lockedGate;
        SpriteRenderer switchSprite = switchGate.gameObject.AddComponent<SpriteRenderer>();
        switchSprite.sprite = switchGate.lockedSwitch;
        switchSprite.color = new Color(140f / 255f, 0f, 140f / 255f, 1f);
        Box(switchGate.gameObject);

        MovingWalls movingWall = Make("MovingWall", 0, -2, "MovingWall").AddComponent<MovingWalls>();
        movingWall.unitsMoving = 2;
        movingWall.moveMulti = 1;
        Box(movingWall.gameObject);

        gameMaster.blind = Make("Blind", tag: "Blind");
        gameMaster.blindGrid = Make("BlindGrid", tag: "BlindGrid");
        // Both are taken out of the scene before the load wakes its objects, so they get no Awake
        // and never show; copies made by Instantiate do.
        foreach (GameObject prefab in new[] { gameMaster.blind, gameMaster.blindGrid })
        {
            prefab.AddComponent<SpriteRenderer>().sprite = Placeholder(prefab.name);
            Engine.MakePrefab(prefab);
        }

        LoadLevels loader = Make("LoadLevels").AddComponent<LoadLevels>();
        // Its three buttons are children, so while it is inactive Find and Click cannot reach
        // them; Pause stays outside it.
        gameMaster.pauseScreen = Make("PauseScreen");
        MakeButton("Resume", gameMaster.stopPause, gameMaster.pauseScreen);
        MakeButton("Controls", loader.toggleControls, gameMaster.pauseScreen);
        MakeButton("Menu", loader.loadLevelSelect, gameMaster.pauseScreen);
        gameMaster.pauseScreen.SetActive(false);
        gameMaster.levelText = Label("LevelText", "");
        gameMaster.tryText = Label("TryText", "");
        // One Text is shared by the GameMaster and the loader.
        gameMaster.controlText = loader.controlText = Label("ControlText", "");
        GameObject fade = Make("FadeUp");
        gameMaster.fadeUp = fade.AddComponent<FadeUpText>();
        fade.AddComponent<Animator>();
        fade.AddComponent<Text>();
        MakeButton("Pause", gameMaster.startPause);

        if (level == 1)
        {
            Text instructions = Label("Instructions", "");
            instructions.gameObject.AddComponent<firstLevelWords>().instructions = instructions;
            Make("FirstLevelHelp").AddComponent<firstLevelHelp>().f = new Font { name = "font" };
        }
    }
}
