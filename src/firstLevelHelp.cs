/*
 * When a level starts with tap controls stored (controls is false), it shows the same four tap
 * zones as the options menu for three seconds. The coroutine sets showingTap for that time, and
 * OnGUI draws the boxes on each GUI pass while it is set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class firstLevelHelp : MonoBehaviour
{
    bool showingTap = false;
    public Font f;


    void Start()
    {
        if(DataHog.dataStorage.controls == false)
        {
            StartCoroutine(showTapInst());
        }
    }

    private void OnGUI()
    {
        if (showingTap)
        {
            var labelStyle = GUI.skin.GetStyle("Box");
            labelStyle.fontSize = 50;
            labelStyle.font = f;
            labelStyle.alignment = TextAnchor.MiddleCenter;
            // The layout is the same as in LoadLevels: full-height left and right strips one fifth
            // wide minus 50, with the middle three fifths split into an upper and a lower half.
            GUI.Box(new Rect(0, 25, Screen.width / 5 - 50, Screen.height - 50), "Left", labelStyle);
            GUI.Box(new Rect(Screen.width - Screen.width / 5 + 50, 25, Screen.width / 5 - 50, Screen.height - 50), "Right", labelStyle);
            GUI.Box(new Rect(Screen.width / 5, 25, (Screen.width / 5) * 3, Screen.height / 2 - 50), "Up", labelStyle);
            GUI.Box(new Rect(Screen.width / 5, Screen.height / 2 + 25, (Screen.width / 5) * 3, (Screen.height / 2) - 50), "Down", labelStyle);

        }
    }

    IEnumerator showTapInst()
    {
        showingTap = true;
        yield return new WaitForSeconds(3f);
        showingTap = false;
    }
}
