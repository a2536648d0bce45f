/*
 * Handles the menu buttons: it loads scenes, quits, resets progress after two presses, and toggles
 * music and the control scheme. Every toggle writes to DataHog.dataStorage and saves straight
 * away. Start gets the AudioSource on the object named "DataHog" and sets the labels from the
 * stored settings. Switching to tap controls sets showingTap for 1.5 seconds through a coroutine,
 * and OnGUI draws the tap zones while that flag is set.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LoadLevels : MonoBehaviour
{
    /// <summary>
    /// Found in Start and then stopped or played by toggleMusic, so Start must run before the music
    /// button is used.
    /// </summary>
    AudioSource generalAudio;
    public Text resetText;
    public Text controlText;
    public Font f;
    /// <summary>
    /// Holds the armed state of the reset button. The first press only sets this and changes the
    /// label, and the second press really resets. There is no timeout, so the button stays armed
    /// until it is pressed again.
    /// </summary>
    bool wantToReset=false;
    bool showingTap = false;

    void Start()
    {
        generalAudio = GameObject.Find("DataHog").GetComponent<AudioSource>();

        if (resetText != null)
        {
            resetText.text = "Reset\nProgress";
        }

        // A stored controls value of false means tap and true means swipe. Both branches check
        // controlText for null, so scenes without a control label skip this.
        if (controlText != null && !DataHog.dataStorage.controls)
        {
            controlText.text = "Controls: Tap";
        }
        else if(controlText !=null && DataHog.dataStorage.controls)
        {
            controlText.text = "Controls: Swipe";
        }
    }

    public void LoadStart()
    {
        SceneManager.LoadScene("Title"); //main menu title.
    }

    public void LoadOptions()
    {
        SceneManager.LoadScene("Options");
    }
    public void loadLevelSelect()
    {
        SceneManager.LoadScene("LevelSelect");

    }
    public void loadCredits()
    {
        SceneManager.LoadScene("Credits");
    }
    public void QuitGame()
    {
        Application.Quit();
    }
    /// <summary>
    /// Unlike Start, this uses resetText without a null check, so any scene that wires up this
    /// button must assign the label.
    /// </summary>
    public void resetGameData()
    {
        if(wantToReset == false)
        {
            wantToReset = true;
            resetText.text = "Are you sure?";
        }
        else if(wantToReset == true)
        {
            DataHog.dataStorage.ResetData();
            wantToReset = false;
            resetText.text = "Reset\nProgress";
        }
    }

    public void toggleMusic()
    {
        // The flag is flipped and saved before the audio is touched, so the saved setting changes
        // even if generalAudio was never found.
        if (DataHog.dataStorage.musicOn)
        {
            DataHog.dataStorage.musicOn = false;
            DataHog.dataStorage.Save();
            generalAudio.Stop();

        }
        else if (DataHog.dataStorage.musicOn == false)
        {
            DataHog.dataStorage.musicOn = true;
            DataHog.dataStorage.Save();
            generalAudio.Play();

        }
    }

    

    public void toggleControls()
    {
        
        if (DataHog.dataStorage.controls)
        {
            // This only starts the 1.5 second showingTap window. OnGUI draws the zones on the GUI
            // passes that follow, while the setting below is saved at once.
            StartCoroutine(showTapInst());
            DataHog.dataStorage.controls = false;
            controlText.text = "Controls: Tap";
            DataHog.dataStorage.Save();
        }
        else if(!DataHog.dataStorage.controls)
        {
            DataHog.dataStorage.controls = true;
            controlText.text = "Controls: Swipe";
            DataHog.dataStorage.Save();
        }
    }

    /// <summary>
    /// Splits the screen into four boxes using integer division. For a 1000x600 screen, Left is at
    /// x 0 and 150 wide, Right is at x 850 and 150 wide, both 550 tall from y 25. Up is at x 200,
    /// 600 wide and 250 tall from y 25. Down is the same size from y 325.
    /// </summary>
    private void OnGUI()
    {
        if (showingTap)
        {
            var labelStyle = GUI.skin.GetStyle("Box");
            labelStyle.fontSize = 50;
            labelStyle.font = f;
            labelStyle.alignment = TextAnchor.MiddleCenter;
            GUI.Box(new Rect(0, 25, Screen.width / 5 - 50, Screen.height - 50), "Left", labelStyle);
            GUI.Box(new Rect(Screen.width - Screen.width / 5 + 50, 25, Screen.width / 5 - 50, Screen.height - 50), "Right", labelStyle);
            GUI.Box(new Rect(Screen.width / 5, 25, (Screen.width / 5) * 3, Screen.height / 2 - 50), "Up", labelStyle);
            GUI.Box(new Rect(Screen.width / 5, Screen.height / 2 + 25, (Screen.width / 5) * 3, (Screen.height / 2) - 50), "Down", labelStyle);
            
        }
    }

    IEnumerator showTapInst()
    {
        showingTap = true;
        yield return new WaitForSeconds(1.5f);
        showingTap = false;
    }
}
