using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Shows "Memorize" for the study phase, then changes it to "Recreate" after five seconds.
/// </summary>
public class firstLevelWords : MonoBehaviour {


   
    public Text instructions;
	// Use this for initialization
	void Start ()
    {
        instructions.text = "Memorize";
        StartCoroutine(newWords());
	}
	
	// Update is called once per frame
	void Update ()
    {

	}

    public IEnumerator newWords()
    {
        // This five-second wait is only a label change and does not start the blind or control the
        // phase timing.
        yield return new WaitForSeconds(5f);
        instructions.text = "Recreate";

    }
}
